/*
 * Edits the assignment lines of one timetable cell. Before showing, the caller sets Ee_jj, the
 * name source (Ee_name or Ee_tt), Ee_baninfo and the cell text through Ee_nn. Load keeps the lines
 * that start with this mode's head symbol in the list box and sets the other lines aside. After
 * the dialog closes, reading Ee_nn joins both groups again. The grade combo fills the class combo,
 * and Add builds a new head line from the selections.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace dravalio.schoolmaster.tukbulsil {
	/// <summary>
	/// Edits one day-period cell: lines "◆ name-grade-class" (rooms, Ee_jj "0") or
	/// "▣ name-grade-class-subject" (teachers, Ee_jj "1"); the other group's lines are kept.
	/// </summary>
	public partial class pop_edittime : Form {
		public pop_edittime() {
			InitializeComponent();
		}

		public string Ee_yycc { get; set; }
		public string Ee_jj { get; set; }
		public string Ee_name { get; set; }
		public List<string> Ee_tt { get; set; }
		public List<string>[] Ee_baninfo { get; set; }
		public List<string> Ee_tt2 { get; set; }

		List<string> otherlines = new List<string>();
		/// <summary>
		/// Holds the incoming cell text; Load reads it, so Ee_nn must be set before the form loads.
		/// </summary>
		string nae = "";

		public string Ee_nn {
			get {
				List<string> mine = new List<string>();
				foreach (object nn in listBox1.Items) {
					mine.Add(nn.ToString());
				}
				string aa = string.Join("\r\n", mine.ToArray());
				string bb = string.Join("\r\n", otherlines.ToArray());
				// When either group is empty, no blank separator line is added; for example, a
				// lone "◆ A-1-2" comes back unchanged.
				if (aa == "" || bb == "") {
					return aa + bb;
				}
				// Room lines always come before teacher lines, with one blank line between them,
				// whichever mode is editing.
				return Ee_jj == "1" ? bb + "\r\n\r\n" + aa : aa + "\r\n\r\n" + bb;
			}
			set { nae = value; }
		}

		private string get_head() {
			return Ee_jj == "1" ? "▣" : "◆";
		}

		void pop_edittime_Load(object sender, EventArgs e) {
			Text = Ee_yycc + "교시 " + (Ee_jj == "1" ? "전담" : "특별실") + " 배정";
			if (Ee_name != null) {
				comboBox_name.Items.Add(Ee_name);
			} else if (Ee_tt != null) {
				comboBox_name.Items.AddRange(Ee_tt.ToArray());
			}
			if (comboBox_name.Items.Count > 0) {
				comboBox_name.SelectedIndex = 0;
			}
			// Only grades that have at least one class are offered, numbered from 1.
			for (int g = 0; Ee_baninfo != null && g < Ee_baninfo.Length; g++) {
				if (Ee_baninfo[g].Count > 0) {
					comboBox_hak.Items.Add((g + 1).ToString());
				}
			}
			label_subject.Visible = comboBox_subject.Visible = Ee_jj == "1";
			// Each CRLF becomes 'レ' so the text splits into lines. Blank lines that don't start
			// with the head are dropped.
			foreach (string nn in nae.Replace("\r\n", "レ").Split('レ')) {
				if (nn.StartsWith(get_head())) {
					listBox1.Items.Add(nn);
				} else if (nn.Trim() != "") {
					otherlines.Add(nn);
				}
			}
		}

		void comboBox_hak_TextChanged(object sender, EventArgs e) {
			comboBox_ban.Items.Clear();
			int g;
			// Text that isn't a grade from 1 to the length of Ee_baninfo leaves the class list
			// empty.
			if (int.TryParse(comboBox_hak.Text, out g) && Ee_baninfo != null && g >= 1 && g <= Ee_baninfo.Length) {
				comboBox_ban.Items.AddRange(Ee_baninfo[g - 1].ToArray());
			}
		}

		void button_add_Click(object sender, EventArgs e) {
			string hak = comboBox_hak.Text.Trim();
			string ban = comboBox_ban.Text.Trim();
			string subject = comboBox_subject.Text.Trim();
			// && binds tighter than ||, so a subject is required only for teachers.
			if (comboBox_name.Text == "" || hak == "" || ban == "" || Ee_jj == "1" && subject == "") {
				return;
			}
			string nn = get_head() + " " + comboBox_name.Text + "-" + hak + "-" + ban;
			if (Ee_jj == "1") {
				// Only the subject's first character is kept: name A, grade 3, class 2 and subject
				// "과학" give "▣ A-3-2-과".
				nn += "-" + subject[0];
			}
			// Identical lines are added only once.
			if (!listBox1.Items.Contains(nn)) {
				listBox1.Items.Add(nn);
			}
		}

		void button_del_Click(object sender, EventArgs e) {
			if (listBox1.SelectedIndex != -1) {
				listBox1.Items.RemoveAt(listBox1.SelectedIndex);
			}
		}
	}
}
