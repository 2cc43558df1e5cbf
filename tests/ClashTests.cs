/*
 * Checks clash reporting: two rooms taking one class in one period, a teacher in two classes at
 * once, and two teachers in one class, together with the smm.ini keys jungbokinfo and jungbokok.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using dravalio.schoolmaster.tukbulsil;
using inicls;
using Xunit;

namespace tests {
	public class ClashTests {
		/// <summary>
		/// Both rooms hold 월_2_3_2_, so the same class appears in two rooms at once.
		/// </summary>
		const string ROOMCLASH = "과학실ヲ월_2_3_2_ヲコ음악실ヲ월_2_3_2_ヲム전담1ヲ월_2_3_1_과ヲ";

		[Fact]
		public void clash_check_names_both_rooms_and_the_notice_setting_is_kept() {
			using (App app = new App(ROOMCLASH)) {
				File.AppendAllText("smm.ini", "[tukbulsil]\njungbokinfo=0\n");
				app.start();
				// A clash at start is expected only to color button1 Fuchsia; the message comes
				// when button1 is clicked.
				Assert.Empty(app.messages);
				Assert.Equal(Color.Fuchsia, app.ctl<Button>("button1").BackColor);
				app.click("button1");
				Assert.Contains("◆특별실: 월요일-2교시 (3학년 2반) 과학실\r\n◆특별실: 월요일-2교시 (3학년 2반) 음악실", app.messages[0]);
				Assert.False(app.ctl<CheckBox>("checkBox1").Checked);
				int shown = app.messages.Count;
				app.ctl<CheckBox>("checkBox1").Checked = true;
				// Ticking checkBox1 is expected to add exactly one message, and closing to write
				// jungbokinfo=1 back.
				Assert.Equal(shown + 1, app.messages.Count);
				app.form.Close();
				Assert.Equal("1", IniControl.getIni("smm.ini", "tukbulsil", "jungbokinfo"));
			}
			using (App app = new App()) {
				app.start();
				app.click("button1");
				Assert.Equal(new[] { "시간표가 중복된 곳이 없습니다." }, app.messages);
				Assert.Equal(Color.WhiteSmoke, app.ctl<Button>("button1").BackColor);
			}
		}

		[Fact]
		public void an_exempt_teacher_is_kept_in_smm_ini_and_no_longer_reported() {
			using (App app = new App("과학실ヲヲム전담1ヲ월_2_3_1_과レ월_2_4_1_과ヲコ김영어ヲヲ")) {
				File.AppendAllText("smm.ini", "[tukbulsil]\njungbokinfo=0\n");
				app.start();
				// Queued before button7 so the timer can answer pop_okjungbok while its modal loop
				// runs; ticking the first entry exempts 전담1.
				app.answer<pop_okjungbok>(p => {
					App.ctl<CheckedListBox>(p, "checkedListBox1").SetItemChecked(0, true);
					p.DialogResult = DialogResult.OK;
				});
				app.click("button7");
				Assert.Equal("전담1", IniControl.getIni("smm.ini", "tukbulsil", "jungbokok"));
				app.click("button1");
				Assert.Equal(new[] { "시간표가 중복된 곳이 없습니다." }, app.messages);
			}
		}

		[Fact]
		public void teacher_clashes_by_teacher_and_by_class_and_exempt_teachers() {
			using (App app = new App("과학실ヲヲム전담1ヲ월_2_3_1_과レ월_2_4_1_과ヲコ김영어ヲ화_1_5_1_영ヲコ박음악ヲ화_1_5_1_음ヲ")) {
				File.AppendAllText("smm.ini", "[tukbulsil]\njungbokinfo=0\njungbokok=박음악\n");
				app.start();
				List<string> jungbok = (List<string>)app.call("search_jungbok", false);
				Assert.Equal(new[] { "▣전담: 월요일-2교시 (전담1) 3학년 1반-과학", "▣전담: 월요일-2교시 (전담1) 4학년 1반-과학" }, jungbok);

				// A second teacher at 월_2_3_1_ turns that slot into a by-class clash.
				app.items(1, 1).Add("월_2_3_1_영");
				jungbok = (List<string>)app.call("search_jungbok", false);
				Assert.Contains("● (월-2교시) 3학년 1반 ▶ 전담1, 김영어", jungbok);
				Assert.DoesNotContain(jungbok, j => j.Contains("박음악"));
			}
		}
	}
}
