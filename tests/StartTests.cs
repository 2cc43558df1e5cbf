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
				Assert.Equal("◆ 과학실-3-1\r\n\r\n▣ 전담1-3-1-과", app.cell(0, 1));
				Assert.Equal("▣ 김영어-6-1-영", app.cell(4, 0));
				Assert.Equal("2", app.totals()["과학실"]);
				Assert.Equal("6", app.totals()["총계"]);
				Assert.Empty(app.messages);
			}
		}
	}
}
