// Stand-in for the Jet OLE DB provider (Mono has none): the given SQL goes to mdbtools' mdb-sql.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace System.Data.OleDb {
	public class OleDbConnection {
		internal string datafile = "";

		public OleDbConnection(string constr) {
			foreach (string part in constr.Split(';')) {
				string[] kv = part.Split(new char[] { '=' }, 2);
				if (kv.Length == 2 && kv[0].Trim() == "Data Source") {
					datafile = kv[1].Trim().Replace('\\', Path.DirectorySeparatorChar);
				}
			}
		}

		public void Open() {
			if (!File.Exists(datafile)) {
				throw new FileNotFoundException("데이터베이스 파일이 없습니다.", datafile);
			}
		}

		public void Close() {
		}
	}

	public class OleDbCommand {
		string sql;
		OleDbConnection con;

		public OleDbCommand(string sql, OleDbConnection con) {
			this.sql = sql;
			this.con = con;
		}

		public OleDbDataReader ExecuteReader() {
			ProcessStartInfo si = new ProcessStartInfo("mdb-sql", "-H -F -P -d | \"" + con.datafile + "\"") {
				UseShellExecute = false,
				RedirectStandardInput = true,
				RedirectStandardOutput = true,
				StandardOutputEncoding = Encoding.UTF8
			};
			List<string[]> rows = new List<string[]>();
			using (Process p = Process.Start(si)) {
				p.StandardInput.WriteLine(sql);
				p.StandardInput.Close();
				string line;
				while ((line = p.StandardOutput.ReadLine()) != null) {
					if (line != "") {
						rows.Add(line.Split('|'));
					}
				}
				p.WaitForExit();
				if (p.ExitCode != 0) {
					throw new InvalidOperationException("mdb-sql: " + sql);
				}
			}
			return new OleDbDataReader(rows);
		}
	}

	public class OleDbDataReader {
		List<string[]> rows;
		int current = -1;

		internal OleDbDataReader(List<string[]> rows) {
			this.rows = rows;
		}

		public bool Read() {
			current++;
			return current < rows.Count;
		}

		public object this[int i] {
			// Each value is the string mdb-sql printed between '|' separators; the real
			// OleDbDataReader gives values typed by column, such as int or DateTime.
			get { return rows[current][i]; }
		}

		public void Close() {
		}
	}
}
