/*
 * Turns the text read for "now/setting_ban" into class lists for six grades. The result always
 * holds six non-null lists, which stay empty when the read returns "#0" or "ロ". Lines after the
 * sixth are ignored.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace dravalio.schoolmaster.setting_ban {
	public class Form1 : Form {
		public Form1(int anyok) {
		}

		// now/setting_ban: one line per grade, its class names comma-separated.
		public List<string>[] get_baninfo() {
			List<string>[] baninfo = new List<string>[6];
			for (int g = 0; g < 6; g++) {
				baninfo[g] = new List<string>();
			}
			web_hamsu.Form1 h = new web_hamsu.Form1(1);
			string nae = h.read_web_textfile_nae("now/setting_ban");
			h.Dispose();
			if (nae == "#0" || nae == "ロ") {
				return baninfo;
			}
			// Both CRLF and bare LF line endings are accepted.
			string[] lines = nae.Replace("\r\n", "\n").Split('\n');
			for (int g = 0; g < 6 && g < lines.Length; g++) {
				// Entries are trimmed and empty ones are skipped: " A, B,," gives "A" and "B".
				foreach (string ban in lines[g].Split(',')) {
					if (ban.Trim() != "") {
						baninfo[g].Add(ban.Trim());
					}
				}
			}
			return baninfo;
		}
	}
}
