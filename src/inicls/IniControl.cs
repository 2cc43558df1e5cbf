/*
 * Reads and writes key=value lines under [section] headers in a plain text file, reading the whole
 * file again on every call. getIni returns the string "error" when the file, the section or the
 * key is missing. setIni either replaces the first matching key in the section, inserts a new key,
 * or appends a new section, and then writes every line back.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace inicls {
	public static class IniControl {
		public static string getIni(string file, string section, string key) {
			string path = get_path(file);
			if (!File.Exists(path)) {
				return "error";
			}
			string[] lines = File.ReadAllLines(path);
			int start = find_section(lines, section);
			if (start == -1) {
				return "error";
			}
			// A section's keys run until the next line whose trimmed text starts with "[", so keys
			// in later sections are never matched.
			for (int i = start + 1; i < lines.Length && !is_section(lines[i]); i++) {
				// The split keeps at most two parts, so any '=' after the first stays in the
				// value: "a = b=c" gives key "a" and value "b=c".
				string[] kv = lines[i].Split(new char[] { '=' }, 2);
				if (kv.Length == 2 && kv[0].Trim() == key) {
					return kv[1].Trim();
				}
			}
			return "error";
		}

		public static void setIni(string file, string section, string key, string value) {
			string path = get_path(file);
			List<string> lines = new List<string>();
			if (File.Exists(path)) {
				lines.AddRange(File.ReadAllLines(path));
			}
			int start = find_section(lines.ToArray(), section);
			if (start == -1) {
				// A missing section, or a missing file, is appended at the end as a new header
				// followed by this one key.
				lines.Add("[" + section + "]");
				lines.Add(key + "=" + value);
			} else {
				int end = start + 1;
				for (; end < lines.Count && !is_section(lines[end]); end++) {
					string[] kv = lines[end].Split(new char[] { '=' }, 2);
					if (kv.Length == 2 && kv[0].Trim() == key) {
						lines[end] = key + "=" + value;
						File.WriteAllLines(path, lines);
						return;
					}
				}
				// At this point end is the index of the next header, or the line count, so the new
				// key goes after the section's last line, including any blank lines there.
				lines.Insert(end, key + "=" + value);
			}
			File.WriteAllLines(path, lines);
		}

		private static string get_path(string file) {
			return file.Replace('\\', Path.DirectorySeparatorChar);
		}

		private static bool is_section(string line) {
			return line.Trim().StartsWith("[");
		}

		private static int find_section(string[] lines, string section) {
			for (int i = 0; i < lines.Length; i++) {
				// Whitespace around the header is ignored but the name inside the brackets must
				// match exactly; the first matching header wins.
				if (lines[i].Trim() == "[" + section + "]") {
					return i;
				}
			}
			return -1;
		}
	}
}
