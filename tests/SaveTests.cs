/*
 * Tests the save and load round trip through now/tukbulsil, the tukbulsil_temp and temp_save
 * copies kept when an upload fails, the close and cancel prompts, restore of the last saved copy,
 * and the last-year load.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using dravalio.schoolmaster.tukbulsil;
using Xunit;

namespace tests {
	public class SaveTests {
		[Fact]
		public void save_stores_what_the_next_start_reads_back() {
			using (App app = new App()) {
				app.start();
				app.menu("button_1", "삭제ToolStripMenuItem");
				app.click("button2");
				Assert.Contains(app.messages, m => m.Contains("성공적으로"));
				string saved = app.server_get("now/tukbulsil");
				// The local tukbulsil copy is expected to hold the server's text, read as UTF-16
				// (Encoding.Unicode).
				Assert.Equal(saved, File.ReadAllText("tukbulsil", Encoding.Unicode));
				app.start();
				Assert.Equal("", app.ctl<Button>("button_1").Text);
				Assert.Equal(new[] { "월_2_3_2_", "화_3_3_2_" }, app.items(0, 0));
				Assert.Equal(2, app.items(1, 0).Count);
				Assert.Equal(saved, new Form1(0).load_tukbulsil_webdb());
			}
		}

		[Fact]
		public void a_failed_upload_keeps_the_temp_copy_that_the_next_start_offers() {
			using (App app = new App()) {
				app.start();
				app.click("button_0");
				app.click("button4");
				// With the server down the upload fails, and the text is expected both in
				// tukbulsil_temp and in one file under temp_save.
				app.server_stop();
				app.click("button2");
				Assert.Contains(app.messages, m => m.Contains("인터넷에 연결되지 않아서"));
				string temp = File.ReadAllText("tukbulsil_temp");
				Assert.StartsWith("과학실ヲヲ", temp);
				Assert.Equal(temp, File.ReadAllText(Directory.GetFiles("temp_save")[0]));
				app.server_start();
				// The restart's prompt to load the earlier work gets the default Yes, so the temp
				// copy is loaded, marked changed and deleted.
				app.start();
				Assert.Contains(app.messages, m => m.Contains("이전 작업 내용을 불러올까요?"));
				Assert.DoesNotContain("월_2_3_2_", app.items(0, 0));
				Assert.Equal("과학실", app.ctl<Button>("button_0").Text);
				Assert.True((bool)app.get("dbchanged"));
				Assert.False(File.Exists("tukbulsil_temp"));
			}
		}

		[Fact]
		public void closing_with_changes_asks_and_the_window_place_is_kept() {
			using (App app = new App()) {
				app.start();
				app.menu("button_1", "삭제ToolStripMenuItem");
				// Cancel on the close prompt and No on button3's confirmation both keep the form
				// open.
				app.answer_popup(DialogResult.Cancel);
				app.form.Close();
				Assert.False(app.form.IsDisposed);
				app.answer_popup(DialogResult.No);
				app.click("button3");
				Assert.False(app.form.IsDisposed);
				Assert.Contains(app.messages, m => m.Contains("정말로 취소하시겠습니까?"));
				// No on the close prompt closes without saving, so the server still holds ALLOC;
				// Yes below saves first.
				app.answer_popup(DialogResult.No);
				app.form.Close();
				Assert.True(app.form.IsDisposed);
				Assert.Equal(App.ALLOC, app.server_get("now/tukbulsil"));

				app.start();
				app.form.Location = new Point(40, 30);
				app.form.Size = new Size(1000, 620);
				app.menu("button_1", "삭제ToolStripMenuItem");
				app.answer_popup(DialogResult.Yes);
				app.form.Close();
				Assert.True(app.form.IsDisposed);
				Assert.DoesNotContain("음악실", app.server_get("now/tukbulsil"));

				// The location and size set before the saving close are expected back on the next
				// start.
				app.start();
				Assert.Equal(new Point(40, 30), app.form.Location);
				Assert.Equal(new Size(1000, 620), app.form.Size);
			}
		}

		[Fact]
		public void restore_reads_back_the_last_saved_copy() {
			using (App app = new App()) {
				app.start();
				// Before any save the restore fails; after button2 saves, emptying 과학실 and
				// restoring brings back its two items.
				app.click("button5");
				Assert.Contains(app.messages, m => m.Contains("복구하는 데 실패했습니다"));
				app.click("button2");
				app.start();
				app.click("button_0");
				app.click("button4");
				app.click("button5");
				Assert.Equal(new[] { "월_2_3_2_", "화_3_3_2_" }, app.items(0, 0));
				Assert.Contains(app.messages, m => m.Contains("이전에 저장된 자료로 복구했습니다"));
			}
		}

		[Fact]
		public void last_year_loads_from_the_server_when_there() {
			using (App app = new App()) {
				app.start();
				app.click("button6");
				Assert.Equal("과학실", app.ctl<Button>("button_0").Text);
				// The first button6, with no lastyear file, leaves 과학실 in place; this file is then
				// loaded instead.
				app.server_put("lastyear/tukbulsil", "도서실ヲ목_5_2_1_ヲム박음악ヲ금_1_6_3_음ヲ");
				app.click("button6");
				Assert.Contains(app.messages, m => m.Contains("작년자료를 성공적으로"));
				Assert.Equal("도서실", app.ctl<Button>("button_0").Text);
				Assert.Equal("", app.ctl<Button>("button_1").Text);
				Assert.Equal(new[] { "금_1_6_3_음" }, app.items(1, 0));
			}
		}
	}
}
