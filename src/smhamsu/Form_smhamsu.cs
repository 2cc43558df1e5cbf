using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace dravalio.schoolmaster.smhamsu {
	public class Form_smhamsu : Form {
		public Form_smhamsu(int anyok, Point parent_location, Size parent_size) {
		}

		// Last year's copy of a server file lies under lastyear/ in place of now/; it is stored as
		// localfolder/localfile. return => "0" : 성공
		public string download_lastyear_file2(string webfolder, string webfile, string localfile, string localfolder,
											  bool opt1, string opt2, bool opt3, bool opt4, bool opt5) {
			web_hamsu.Form1 h = new web_hamsu.Form1(1);
			bool ok = h.download_web_file(webfolder.Replace("now/", "lastyear/") + webfile, Path.Combine(localfolder, localfile));
			h.Dispose();
			return ok ? "0" : "1";
		}
	}
}
