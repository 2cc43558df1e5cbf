/*
 * Probes the user's folder on the web server to tell whether the user is known and the server
 * reachable, and widens a short subject name to a listed full name.
 */
using System;

namespace dravalio.schoolmaster.smhamsu {
	public class Class1 {
		// The user is known when the server holds the user's folder; the server answers "#0" otherwise.
		public bool loginuserok(bool anyok) {
			string nae = read_userfolder();
			return nae != "#0" && nae != "ロ";
		}

		public static bool IsConnectedToInternet() {
			return read_userfolder() != "ロ";
		}

		private static string read_userfolder() {
			web_hamsu.Form1 h = new web_hamsu.Form1(1);
			string nae = h.read_web_textfile_nae("");
			h.Dispose();
			return nae;
		}

		public static string convert_tolongname(string nn) {
			string[] longname = new string[] { "과학", "영어", "음악", "체육", "미술", "실과", "도덕", "국어", "수학", "사회" };
			foreach (string ln in longname) {
				// Compares first characters only: "과" gives "과학"; an empty nn is returned
				// unchanged.
				if (nn != "" && ln[0] == nn[0]) {
					return ln;
				}
			}
			return nn;
		}
	}
}
