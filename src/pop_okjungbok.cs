/*
 * A dialog listing Ee_jundam as checkboxes, with the names found in Ee_jundam2 already ticked;
 * both lists must be set before it loads. Ee_jundam3 then returns the ticked names in list order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace dravalio.schoolmaster.tukbulsil {
	/// <summary>
	/// Ticks the teachers whose clashes are allowed.
	/// </summary>
	public partial class pop_okjungbok : Form {
		public pop_okjungbok() {
			InitializeComponent();
		}

		public List<string> Ee_jundam { get; set; }
		public List<string> Ee_jundam2 { get; set; }

		/// <summary>
		/// Builds a new list from the current ticks on every read.
		/// </summary>
		public List<string> Ee_jundam3 {
			get {
				List<string> okk = new List<string>();
				foreach (object nn in checkedListBox1.CheckedItems) {
					okk.Add(nn.ToString());
				}
				return okk;
			}
		}

		void pop_okjungbok_Load(object sender, EventArgs e) {
			foreach (string nn in Ee_jundam) {
				checkedListBox1.Items.Add(nn, Ee_jundam2.Contains(nn));
			}
		}
	}
}
