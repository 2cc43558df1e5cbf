/*
 * Checks the view built from the stored allocation, the sign-in failure path, and what
 * load_tukbulsil_webdb returns with and without the server file.
 */
using System;
using System.IO;
using System.Windows.Forms;
using dravalio.schoolmaster.tukbulsil;
using Xunit;

namespace tests {
	public class StartTests {
		[Fact]
		public void start_shows_the_stored_allocation() {
			using (App app = new App()) {
				app.start();
				Assert.Equal("과학실", app.ctl<Button>("button_0").Text);
				Assert.Equal("음악실", app.ctl<Button>("button_1").Text);
				Assert.Equal("", app.ctl<Button>("button_2").Text);
				Assert.Equal("김영어", app.ctl<Button>("buttonj_1").Text);
				Assert.Equal("◆ 과학실-3-2\r\n\r\n▣ 전담1-3-1-과", app.cell(0, 1));
				Assert.Equal("▣ 김영어-6-1-영", app.cell(4, 0));
				Assert.Equal("2", app.totals()["과학실"]);
				// 6 counts every item: 2 in 과학실, 1 in 음악실 and 3 for the teachers.
				Assert.Equal("6", app.totals()["총계"]);
				Assert.Empty(app.messages);
			}
		}

		[Theory]
		[InlineData(false, "school")]
		[InlineData(true, "nobody")]
		public void start_without_sign_in_says_so_and_closes(bool serverup, string id) {
			// No server gives "ロ" from a refused connection; id nobody has no folder, so the 404
			// gives "#0". Both count as not signed in, and tukbulsil_temp must survive.
			using (App app = new App(App.ALLOC, serverup)) {
				File.WriteAllText("smm.ini", File.ReadAllText("smm.ini").Replace("id=school", "id=" + id));
				File.WriteAllText("tukbulsil_temp", App.ALLOC);
				app.start();
				Assert.Contains(app.messages, m => m.Contains("인터넷에 연결되어야 합니다"));
				Assert.True(app.form.IsDisposed);
				Assert.True(File.Exists("tukbulsil_temp"));
			}
		}

		[Fact]
		public void load_tukbulsil_webdb_returns_the_stored_text_or_0() {
			using (App app = new App()) {
				Assert.Equal(App.ALLOC, new Form1(0).load_tukbulsil_webdb());
			}
			// There is no now/tukbulsil on the server, so the 404 reads as "#0".
			using (App app = new App(null)) {
				Assert.Equal("#0", new Form1(0).load_tukbulsil_webdb());
			}
		}
	}
}
