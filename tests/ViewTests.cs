/*
 * Checks the views chosen by the room, teacher and all buttons, naming an unnamed button, renaming
 * and clearing from the context menu, editing a cell through pop_edittime, and delete-all, each
 * against the grid, the totals row and the item lists.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using dravalio.schoolmaster.tukbulsil;
using Xunit;

namespace tests {
	public class ViewTests {
		[Fact]
		public void a_room_button_shows_its_week_and_an_unnamed_one_asks_for_a_name() {
			using (App app = new App()) {
				app.start();
				app.click("button_0");
				Assert.Equal("< 과학실 >", app.ctl<Label>("label1").Text);
				Assert.Equal("◆ 과학실-3-2", app.cell(0, 1));
				Assert.Equal("", app.cell(3, 3));
				// A single-room view totals by class and room, so 과학실's two items for 3-2 make one
				// column plus 총계.
				Assert.Equal(new[] { "3-2-과학실", "총계" }, app.totals().Keys);
				Assert.Equal("2", app.totals()["3-2-과학실"]);

				app.click("button_2");
				Assert.Contains(app.messages, m => m.Contains("특별실명을 먼저 등록해야 합니다"));
				Assert.Equal("< 과학실 >", app.ctl<Label>("label1").Text);

				// Unlike the empty button_2, the empty buttonj_2 is expected to open
				// pop_bottonname; the queued answer names it and the view switches to it.
				app.answer<pop_bottonname>(p => { p.Ee_nn = "컴퓨터실"; p.DialogResult = DialogResult.OK; });
				app.click("buttonj_2");
				Assert.Equal("컴퓨터실", app.ctl<Button>("buttonj_2").Text);
				Assert.Equal("< 컴퓨터실 >", app.ctl<Label>("label1").Text);
			}
		}

		[Fact]
		public void all_views_show_both_groups_rooms_or_teachers() {
			using (App app = new App()) {
				app.start();
				app.click("button_all0");
				Assert.Equal("< 특별실 전체 >", app.ctl<Label>("label1").Text);
				Assert.Equal("◆ 과학실-3-2", app.cell(0, 1));
				Assert.Equal(new[] { "과학실", "음악실", "총계" }, app.totals().Keys);
				app.click("button_all1");
				Assert.Equal("▣ 전담1-3-1-과", app.cell(0, 1));
				// The teacher total is 3: two items for 전담1 and one for 김영어.
				Assert.Equal("3", app.totals()["총계"]);
				app.click("button_all");
				Assert.Equal("< 전 체 >", app.ctl<Label>("label1").Text);
				Assert.Equal("◆ 과학실-3-2\r\n\r\n▣ 전담1-3-1-과", app.cell(0, 1));
			}
		}

		[Fact]
		public void rename_and_clear_from_the_menu_follow_into_the_save() {
			using (App app = new App()) {
				app.start();
				app.answer<pop_bottonname>(p => { p.Ee_nn = "과학실"; p.DialogResult = DialogResult.OK; });
				app.menu("button_1", "특별실ToolStripMenuItem");
				// Naming button_1 after an existing room is expected to raise a duplicate-name
				// message naming ◆ 과학실.
				Assert.Contains(app.messages, m => m.Contains("중복된 이름이 설정되었습니다") && m.Contains("◆ 과학실"));

				app.answer<pop_bottonname>(p => { p.Ee_nn = "실험실"; p.DialogResult = DialogResult.OK; });
				app.menu("button_0", "특별실ToolStripMenuItem");
				app.menu("button_1", "삭제ToolStripMenuItem");
				Assert.Equal("", app.ctl<Button>("button_1").Text);
				Assert.True((bool)app.get("dbchanged"));

				app.click("button2");
				// The saved text must begin with 실험실 holding the former 과학실's two items.
				Assert.StartsWith("실험실ヲ월_2_3_2_レ화_3_3_2_ヲム", app.server_get("now/tukbulsil"));
			}
		}

		[Fact]
		public void a_cell_edit_adds_lessons_and_keeps_the_other_group() {
			using (App app = new App()) {
				app.start();
				app.click("button_0");
				// Queued before cell_click because the dialog opens modally inside the handler and
				// the timer answers it there.
				app.answer<pop_edittime>(p => {
					App.ctl<ComboBox>(p, "comboBox_hak").Text = "3";
					App.ctl<ComboBox>(p, "comboBox_ban").Text = "2";
					App.ctl<Button>(p, "button_add").PerformClick();
					p.DialogResult = DialogResult.OK;
				});
				// Column 1 is Tuesday and row 3 is period 4, so adding 3-2 is expected to store
				// 화_4_3_2_.
				app.cell_click(1, 3);
				Assert.Equal("◆ 과학실-3-2", app.cell(1, 3));
				Assert.Contains("화_4_3_2_", app.items(0, 0));
				Assert.True((bool)app.get("dbchanged"));

				app.click("button_all");
				// In the all view pop_selectall comes first; radioButton2 is expected to pick the
				// teacher side, so the edit swaps 전담1's 월_2_3_1_과 for 김영어's 월_2_4_1_영 while the
				// room item stays.
				app.answer<pop_selectall>(p => { App.ctl<RadioButton>(p, "radioButton2").Checked = true; p.DialogResult = DialogResult.OK; });
				app.answer<pop_edittime>(p => {
					App.ctl<ListBox>(p, "listBox1").SelectedIndex = 0;
					App.ctl<Button>(p, "button_del").PerformClick();
					App.ctl<ComboBox>(p, "comboBox_name").SelectedItem = "김영어";
					App.ctl<ComboBox>(p, "comboBox_hak").Text = "4";
					App.ctl<ComboBox>(p, "comboBox_ban").Text = "1";
					App.ctl<ComboBox>(p, "comboBox_subject").Text = "영어";
					App.ctl<Button>(p, "button_add").PerformClick();
					p.DialogResult = DialogResult.OK;
				});
				app.cell_click(0, 1);
				Assert.Equal("◆ 과학실-3-2\r\n\r\n▣ 김영어-4-1-영", app.cell(0, 1));
				Assert.Contains("월_2_4_1_영", app.items(1, 1));
				Assert.DoesNotContain("월_2_3_1_과", app.items(1, 0));
				Assert.Contains("월_2_3_2_", app.items(0, 0));
			}
		}

		[Fact]
		public void delete_all_empties_the_shown_room_only() {
			using (App app = new App()) {
				app.start();
				app.click("button_0");
				app.click("button4");
				Assert.Empty(app.items(0, 0));
				Assert.Equal(new[] { "수_1_4_1_" }, app.items(0, 1));
				Assert.Equal(2, app.items(1, 0).Count);
				Assert.True((bool)app.get("dbchanged"));
			}
		}
	}
}
