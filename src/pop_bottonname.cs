/*
 * A name dialog whose label and title read as a teacher when Ee_jj is "1" and as a room for any
 * other value. Ee_nn returns the edited text trimmed.
 */
using System;
using System.Windows.Forms;

namespace dravalio.schoolmaster.tukbulsil {
	/// <summary>
	/// Names a room ("0") or teacher ("1") button.
	/// </summary>
	public partial class pop_bottonname : Form {
		public pop_bottonname() {
			InitializeComponent();
		}

		/// <summary>
		/// Write-only. It rewrites the label and the title, so set it before showing the dialog.
		/// </summary>
		public string Ee_jj {
			set {
				if (value == "1") {
					label1.Text = "전담교사 이름";
				} else {
					label1.Text = "특별실 이름";
				}
				Text = label1.Text + " 설정";
			}
		}

		public string Ee_nn {
			get { return textBox1.Text.Trim(); }
			set { textBox1.Text = value; }
		}
	}
}
