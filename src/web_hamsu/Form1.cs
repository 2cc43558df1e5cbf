/*
 * Reads, overwrites, lists and downloads server files with WebClient, using one client per call
 * and disposing it afterwards. Each call catches its own failures: text reads give "#0" for a 404
 * and "ロ" for any other error, listing turns both into an empty list, and PUT and download report
 * false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using inicls;

namespace dravalio.web_hamsu {
	/// <summary>
	/// Client of the school's web server: every path is url + id + "/" + path, from smm.ini [web].
	/// </summary>
	public class Form1 : Form {
		string weburl = "";

		public Form1(int anyok) {
			weburl = IniControl.getIni(".\\smm.ini", "web", "url") + IniControl.getIni(".\\smm.ini", "web", "id") + "/";
		}

		// return => #0 : 없음, ロ : 에러 발생
		public string read_web_textfile_nae(string path) {
			try {
				using (WebClient wc = new WebClient()) {
					return Encoding.UTF8.GetString(wc.DownloadData(weburl + path));
				}
			} catch (WebException ex) {
				HttpWebResponse res = ex.Response as HttpWebResponse;
				if (res != null && res.StatusCode == HttpStatusCode.NotFound) {
					return "#0";
				}
				return "ロ";
			} catch {
				return "ロ";
			}
		}

		public bool edit_web_textfile(string path, string nae) {
			try {
				using (WebClient wc = new WebClient()) {
					wc.UploadData(weburl + path, "PUT", Encoding.UTF8.GetBytes(nae));
				}
				return true;
			} catch {
				return false;
			}
		}

		public List<string> read_web_folder(string path) {
			string nae = read_web_textfile_nae(path);
			if (nae == "#0" || nae == "ロ") {
				return new List<string>();
			}
			// A listing is one name per line; splitting on CR and LF with empty entries dropped
			// accepts both line endings and a trailing newline.
			return new List<string>(nae.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries));
		}

		public bool download_web_file(string path, string localfile) {
			try {
				// DownloadFile needs the folder to exist; GetFullPath keeps a bare file name from
				// giving an empty directory name.
				Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(localfile)));
				using (WebClient wc = new WebClient()) {
					wc.DownloadFile(weburl + path, localfile);
				}
				return true;
			} catch {
				return false;
			}
		}
	}
}
