using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace dravalio.schoolmaster.simple_hy {
	/// <summary>
	/// Shows a timetable and writes it as Savefilename_come.html for printing; also fetches the
	/// teachers' year_table.mdb files from the server.
	/// </summary>
	public partial class Form1 : Form {
		public string Savefilename_come { get; set; }

		public Form1() {
			InitializeComponent();
		}
		public Form1(int anyok) {
		}

		// lines[0] is the header; every line holds its cells separated by 'も'.
		public void print_btimetj(string title, List<string> lines, string extra) {
			string[] head = lines[0].Split('も');
			dataGridView1.Columns.Clear();
			foreach (string hh in head) {
				dataGridView1.Columns.Add("column_" + dataGridView1.Columns.Count, hh);
			}
			StringBuilder html = new StringBuilder();
			html.Append("<html><head><meta charset=\"utf-8\"><title>" + html_encode(title) + "</title></head><body>\r\n");
			html.Append("<h2>" + html_encode(title) + "</h2>\r\n<table border=\"1\" cellspacing=\"0\">\r\n");
			for (int i = 0; i < lines.Count; i++) {
				string[] cells = lines[i].Split('も');
				if (i > 0) {
					dataGridView1.Rows.Add(cells);
				}
				html.Append("<tr>");
				foreach (string cc in cells) {
					string tag = i == 0 ? "th" : "td";
					html.Append("<" + tag + ">" + html_encode(cc).Replace("\r\n", "<br>") + "</" + tag + ">");
				}
				html.Append("</tr>\r\n");
			}
			html.Append("</table>" + html_encode(extra) + "</body></html>\r\n");
			File.WriteAllText(Savefilename_come + ".html", html.ToString(), Encoding.UTF8);
		}

		private string html_encode(string nn) {
			return nn.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;");
		}

		// Server folder now/allban2/ holds one folder per teacher, "<hak>_<name>", with year_table.mdb.
		public List<string> downweb_selecthakdb(string hak, bool opt1, bool opt2) {
			List<string> hakinfo = new List<string>();
			web_hamsu.Form1 h = new web_hamsu.Form1(1);
			foreach (string nn in h.read_web_folder("now/allban2/")) {
				if (nn.StartsWith(hak + "_")
					&& h.download_web_file("now/allban2/" + nn + "/year_table.mdb", Path.Combine("allban2", nn, "year_table.mdb"))) {
					hakinfo.Add(nn);
				}
			}
			h.Dispose();
			return hakinfo;
		}
	}
}
