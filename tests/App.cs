/*
 * Sets up one isolated program run per test: a temporary work folder with the icon file, images
 * and smm.ini, and a seeded server folder. Tests call start, steer the form by control name or by
 * reflection on non-public members, and read results from the grid, the server folder and
 * messages; Dispose closes every form and deletes the tree.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using dravalio.schoolmaster.tukbulsil;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace tests {
	/// <summary>
	/// One run of the program: a fresh working folder, the server stand-in on a free port, and
	/// modal dialogs answered by a timer (queued answers by dialog type; message boxes default to
	/// their first button, other dialogs to Cancel).
	/// </summary>
	public class App : IDisposable {
		/// <summary>
		/// Default allocation put on the server as now/tukbulsil; the other tests compare button
		/// texts, cells, totals and item lists against it, so editing it shifts their expectations.
		/// </summary>
		public const string ALLOC = "과학실ヲ월_2_3_2_レ화_3_3_2_ヲコ음악실ヲ수_1_4_1_ヲム전담1ヲ월_2_3_1_과レ목_4_5_2_영ヲコ김영어ヲ금_1_6_1_영ヲ";
		public readonly string work, data;
		public readonly List<string> messages = new List<string>();
		public Form1 form;
		readonly int port;
		webserver.WebServer server;
		/// <summary>
		/// Answers are consumed in the order queued: the first entry whose type equals the dialog's
		/// exact type is run and removed, so two answers for one type serve two dialogs in turn.
		/// </summary>
		readonly List<KeyValuePair<Type, Action<Form>>> answers = new List<KeyValuePair<Type, Action<Form>>>();
		readonly HashSet<Form> handled = new HashSet<Form>();
		/// <summary>
		/// A WinForms timer ticks on the UI thread only while messages are pumped, either by pump
		/// or by a modal dialog's own loop.
		/// </summary>
		readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 30 };

		public App(string tukbulsil = ALLOC, bool serverup = true) {
			string root = Path.Combine(Path.GetTempPath(), "tukbulsil_" + Guid.NewGuid().ToString("N"));
			work = Path.Combine(root, "work");
			data = Path.Combine(root, "server", "school");
			string bin = AppDomain.CurrentDomain.BaseDirectory;
			Directory.CreateDirectory(Path.Combine(work, "imag"));
			Directory.CreateDirectory(Path.Combine(data, "now"));
			File.Copy(Path.Combine(bin, "smico6.i"), Path.Combine(work, "smico6.i"));
			foreach (string ff in Directory.GetFiles(Path.Combine(bin, "imag"))) {
				File.Copy(ff, Path.Combine(work, "imag", Path.GetFileName(ff)));
			}
			if (tukbulsil != null) {
				server_put("now/tukbulsil", tukbulsil);
			}
			server_put("now/setting_ban", "1,2\n1,2\n1,2\n1,2\n1,2\n1,2,3");
			// Port 0 lets the OS pick a free loopback port; the listener is stopped at once so the
			// test web server can bind it.
			TcpListener free = new TcpListener(IPAddress.Loopback, 0);
			free.Start();
			port = ((IPEndPoint)free.LocalEndpoint).Port;
			free.Stop();
			File.WriteAllText(Path.Combine(work, "smm.ini"), "[web]\nurl=http://127.0.0.1:" + port + "/\nid=school\n");
			if (serverup) {
				server_start();
			}
			Environment.CurrentDirectory = work;
			timer.Tick += answer_dialogs;
			timer.Start();
		}

		public void server_start() {
			server = new webserver.WebServer(port, Path.GetDirectoryName(data));
			server.Start();
		}

		public void server_stop() {
			server.Stop();
			server = null;
		}

		public void server_put(string path, string nae) {
			Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(data, path)));
			File.WriteAllText(Path.Combine(data, path), nae);
		}

		public string server_get(string path) {
			string ff = Path.Combine(data, path);
			return File.Exists(ff) ? File.ReadAllText(ff) : null;
		}

		/// <summary>
		/// Builds a new Form1 on each call, which tests use to read back what an earlier form
		/// saved, and pumps until Shown fires or 20 seconds pass.
		/// </summary>
		public Form1 start() {
			bool shown = false;
			form = new Form1();
			form.Shown += (s, e) => shown = true;
			form.Show();
			pump(() => shown);
			return form;
		}

		public void answer<T>(Action<T> act) where T : Form {
			answers.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), f => act((T)f)));
		}

		public void answer_popup(DialogResult dr) {
			answer<kjuclass.Form1>(f => f.DialogResult = dr);
		}

		void answer_dialogs(object sender, EventArgs e) {
			foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) {
				if (!f.Modal || !f.Visible || handled.Contains(f)) {
					continue;
				}
				handled.Add(f);
				if (f is kjuclass.Form1) {
					// The text is recorded before any answer, so messages holds it whether the
					// answer was queued or is the default.
					messages.Add(ctl<Label>(f, "label1").Text);
				}
				int i = answers.FindIndex(kv => kv.Key == f.GetType());
				if (i != -1) {
					Action<Form> act = answers[i].Value;
					answers.RemoveAt(i);
					act(f);
				} else {
					f.DialogResult = f is kjuclass.Form1 ? DialogResult.Yes : DialogResult.Cancel;
				}
			}
		}

		public static void pump(Func<bool> done) {
			DateTime end = DateTime.Now.AddSeconds(20);
			while (!done() && DateTime.Now < end) {
				Application.DoEvents();
				Thread.Sleep(5);
			}
		}

		/// <summary>
		/// Find searches all descendants; no match throws on [0], and a control of another type
		/// throws on the cast.
		/// </summary>
		public static T ctl<T>(Control parent, string name) where T : Control {
			return (T)parent.Controls.Find(name, true)[0];
		}

		public T ctl<T>(string name) where T : Control {
			return ctl<T>(form, name);
		}

		public void click(string name) {
			ctl<Button>(name).PerformClick();
		}

		/// <summary>
		/// Takes the first instance method, public or not, with that name and parameter count;
		/// argument types are not compared.
		/// </summary>
		public static object invoke(object obj, string method, params object[] args) {
			return obj.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
				.First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(obj, args);
		}

		public object call(string method, params object[] args) {
			return invoke(form, method, args);
		}

		public void menu(string button, string item) {
			call("button_1_MouseUp", ctl<Button>(button), new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
			((ToolStripMenuItem)get(item)).PerformClick();
			((ContextMenuStrip)get("contextMenuStrip1")).Close();
		}

		public object get(string field) {
			return typeof(Form1).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
		}

		public void set(string field, object value) {
			typeof(Form1).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, value);
		}

		public List<string> items(int jj, int idx) {
			return ((List<string>[][])get("tt"))[jj][idx];
		}

		public string cell(int c, int r) {
			return ctl<DataGridView>("dataGridView1")[c, r].FormattedValue.ToString();
		}

		/// <summary>
		/// CurrentCell is set first because the handler is called directly, not through a real
		/// click that would move it.
		/// </summary>
		public void cell_click(int c, int r) {
			DataGridView grid = ctl<DataGridView>("dataGridView1");
			grid.CurrentCell = grid[c, r];
			call("dataGridView1_CellClick", grid, new DataGridViewCellEventArgs(c, r));
		}

		public Dictionary<string, string> totals() {
			DataGridView grid = ctl<DataGridView>("dataGridView2");
			return grid.Columns.Cast<DataGridViewColumn>().ToDictionary(c => c.HeaderText, c => grid[c.Index, 0].FormattedValue.ToString());
		}

		public void Dispose() {
			if (form != null && !form.IsDisposed) {
				set("goclose", true);
			}
			foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) {
				f.Close();
			}
			timer.Stop();
			timer.Dispose();
			if (server != null) {
				server_stop();
			}
			Environment.CurrentDirectory = Path.GetTempPath();
			Directory.Delete(Path.GetDirectoryName(work), true);
		}
	}
}
