using System;
using System.Windows.Forms;

namespace dravalio.schoolmaster.tukbulsil {
	/// <summary>
	/// In the combined view: whether the edit goes to the rooms (0) or the teachers (1).
	/// </summary>
	public partial class pop_selectall : Form {
		public pop_selectall() {
			InitializeComponent();
		}

		public int Ee_nn {
			get { return radioButton2.Checked ? 1 : 0; }
		}
	}
}
