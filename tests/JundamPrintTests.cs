/*
 * Covers loading teachers' own timetables from year_table.mdb files under now/allban2 into the
 * teacher buttons, printing the shown view as an HTML timetable, and get_jdnae turning a grid cell
 * into an item string.
 */
using System;
using System.IO;
using System.Windows.Forms;
using dravalio.schoolmaster.tukbulsil;
using Xunit;

namespace tests {
	public class JundamPrintTests {
		[Fact]
		public void teachers_own_timetables_replace_the_teacher_section() {
			using (App app = new App()) {
				app.start();
				app.click("button8");
				Assert.Contains(app.messages, m => m.Contains("존재하지 않습니다"));
				Assert.Equal("전담1", app.ctl<Button>("buttonj_0").Text);

				// Each fixture lands at now/allban2/<its folder name>/year_table.mdb on the
				// server, whatever its own file name.
				foreach (string ff in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "allban2"), "*", SearchOption.AllDirectories)) {
					string dest = Path.Combine(app.data, "now", "allban2", Path.GetFileName(Path.GetDirectoryName(ff)), "year_table.mdb");
					Directory.CreateDirectory(Path.GetDirectoryName(dest));
					File.Copy(ff, dest);
				}
				// Emptying button_1's room before loading lets the test check that loading leaves
				// 과학실 as it was and does not bring back 수_1_4_1_.
				app.click("button_1");
				app.click("button4");
				app.click("button_all");
				app.click("button8");
				Assert.Contains(app.messages, m => m.Contains("성공적으로 불러왔습니다"));
				Assert.Equal("김영어", app.ctl<Button>("buttonj_0").Text);
				// A teacher with two semesters is expected to take two buttons, suffixed 1학기 and
				// 2학기.
				Assert.Equal("박음악1학기", app.ctl<Button>("buttonj_1").Text);
				Assert.Equal("박음악2학기", app.ctl<Button>("buttonj_2").Text);
				Assert.Equal("", app.ctl<Button>("buttonj_3").Text);
				Assert.Equal(new[] { "수_1_5_1_영", "월_2_3_1_영", "화_3_4_2_영" }, app.items(1, 0));
				Assert.Equal(new[] { "목_4_6_1_음", "월_1_3_2_음" }, app.items(1, 1));
				Assert.Equal(new[] { "금_5_6_3_음", "월_1_3_2_음" }, app.items(1, 2));
				Assert.Equal("과학실", app.ctl<Button>("button_0").Text);
				Assert.Equal(new[] { "월_2_3_2_", "화_3_3_2_" }, app.items(0, 0));
				Assert.DoesNotContain("수_1_4_1_", app.items(0, 1));
				Assert.True((bool)app.get("dbchanged"));

				// Ten more copies of the 0_박음악 folder make the second load fill the teacher
				// buttons at least up to buttonj_19.
				for (int i = 1; i <= 10; i++) {
					string dest = Path.Combine(app.data, "now", "allban2", "0_박음악" + i, "year_table.mdb");
					Directory.CreateDirectory(Path.GetDirectoryName(dest));
					File.Copy(Path.Combine(app.data, "now", "allban2", "0_박음악", "year_table.mdb"), dest);
				}
				app.click("button8");
				Assert.Equal(2, app.messages.FindAll(m => m.Contains("성공적으로 불러왔습니다")).Count);
				Assert.Equal("박음악81학기", app.ctl<Button>("buttonj_19").Text);
			}
		}

		[Fact]
		public void print_writes_the_view_as_a_timetable() {
			using (App app = new App()) {
				app.start();
				app.click("button_print");
				string html = File.ReadAllText("특별실 및 교과 전담 배당.html");
				Assert.Contains("<title>특별실 및 교과 전담 배당</title>", html);
				Assert.Contains("<tr><th>시간</th><th>월요일</th><th>화요일</th><th>수요일</th><th>목요일</th><th>금요일</th></tr>", html);
				// Row 2교시 shows the Monday items 월_2_3_2_ and 월_2_3_1_과 in one cell, joined by
				// <br>.
				Assert.Contains("<tr><td>2교시</td><td>◆과학실(3-2)<br>전담1(3-1-과)</td><td></td>", html);
				// Periods end at 6 here; the second run's Saturday period-7 item adds a 토요일 column
				// and a 7교시 row, but no 8교시.
				Assert.Contains("<td>6교시</td>", html);
				Assert.DoesNotContain("7교시", html);

				app.click("buttonj_1");
				app.click("button_print");
				Assert.Contains("<td>영어(6-1)</td>", File.ReadAllText("【김영어】교과 전담 시간 배당.html"));
			}
			using (App app = new App("과학실ヲ토_7_3_2_ヲム")) {
				app.start();
				app.click("button_print");
				string html = File.ReadAllText("특별실 및 교과 전담 배당.html");
				Assert.Contains("<th>금요일</th><th>토요일</th></tr>", html);
				Assert.Contains("<td>7교시</td><td></td><td></td><td></td><td></td><td></td><td>◆과학실(3-2)</td>", html);
				Assert.DoesNotContain("8교시", html);
			}
		}

		[Fact]
		public void get_jdnae_turns_a_cell_into_an_item() {
			Form1 f = new Form1(0);
			// "b3" is expected to name Tuesday, period 4, as grid cell (1, 3) does, and "4-2-과학"
			// to give grade 4, class 2 and subject 과; texts without a subject part give "".
			Assert.Equal("화_4_4_2_과", App.invoke(f, "get_jdnae", "b3", "4-2-과학"));
			Assert.Equal("", App.invoke(f, "get_jdnae", "a0", "0"));
			Assert.Equal("", App.invoke(f, "get_jdnae", "a0", "3-1"));
		}
	}
}
