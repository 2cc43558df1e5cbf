// Stand-in for the school's web server: files under a data folder, GET and PUT over HTTP on 127.0.0.1.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace webserver {
	public class WebServer {
		HttpListener listener = new HttpListener();
		string root;

		public WebServer(int port, string root) {
			this.root = Path.GetFullPath(root);
			listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
		}

		public void Start() {
			listener.Start();
			new Thread(serve) { IsBackground = true }.Start();
		}

		public void Stop() {
			listener.Close();
		}

		void serve() {
			while (listener.IsListening) {
				HttpListenerContext ctx;
				try {
					ctx = listener.GetContext();
				} catch {
					return;
				}
				try {
					answer(ctx);
				} catch {
					ctx.Response.StatusCode = 500;
				}
				ctx.Response.Close();
			}
		}

		void answer(HttpListenerContext ctx) {
			string path = Path.Combine(root, Uri.UnescapeDataString(ctx.Request.Url.AbsolutePath).TrimStart('/'));
			if (ctx.Request.HttpMethod == "PUT") {
				Directory.CreateDirectory(Path.GetDirectoryName(path));
				using (FileStream fs = File.Create(path)) {
					ctx.Request.InputStream.CopyTo(fs);
				}
				return;
			}
			byte[] body;
			if (File.Exists(path)) {
				body = File.ReadAllBytes(path);
			} else if (Directory.Exists(path)) {
				StringBuilder names = new StringBuilder();
				string[] entries = Directory.GetFileSystemEntries(path);
				Array.Sort(entries, StringComparer.Ordinal);
				foreach (string nn in entries) {
					names.Append(Path.GetFileName(nn) + "\n");
				}
				body = Encoding.UTF8.GetBytes(names.ToString());
			} else {
				ctx.Response.StatusCode = 404;
				return;
			}
			ctx.Response.OutputStream.Write(body, 0, body.Length);
		}

		static void Main(string[] args) {
			WebServer server = new WebServer(int.Parse(args[0]), args[1]);
			server.Start();
			Console.WriteLine("http://127.0.0.1:" + args[0] + "/ : " + server.root);
			Thread.Sleep(Timeout.Infinite);
		}
	}
}
