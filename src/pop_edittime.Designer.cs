using System;
using System.Drawing;
using System.Windows.Forms;

namespace dravalio.schoolmaster.tukbulsil {
	partial class pop_edittime {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		private System.Windows.Forms.ListBox listBox1;
		private System.Windows.Forms.Button button_del;
		private System.Windows.Forms.Label label_name;
		private System.Windows.Forms.ComboBox comboBox_name;
		private System.Windows.Forms.Label label_subject;
		private System.Windows.Forms.ComboBox comboBox_subject;
		private System.Windows.Forms.Label label_hak;
		private System.Windows.Forms.ComboBox comboBox_hak;
		private System.Windows.Forms.Label label_ban;
		private System.Windows.Forms.ComboBox comboBox_ban;
		private System.Windows.Forms.Button button_add;
		private System.Windows.Forms.Button button_ok;
		private System.Windows.Forms.Button button_cancel;

		void InitializeComponent()
		{
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.button_del = new System.Windows.Forms.Button();
			this.label_name = new System.Windows.Forms.Label();
			this.comboBox_name = new System.Windows.Forms.ComboBox();
			this.label_subject = new System.Windows.Forms.Label();
			this.comboBox_subject = new System.Windows.Forms.ComboBox();
			this.label_hak = new System.Windows.Forms.Label();
			this.comboBox_hak = new System.Windows.Forms.ComboBox();
			this.label_ban = new System.Windows.Forms.Label();
			this.comboBox_ban = new System.Windows.Forms.ComboBox();
			this.button_add = new System.Windows.Forms.Button();
			this.button_ok = new System.Windows.Forms.Button();
			this.button_cancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// listBox1
			// 
			this.listBox1.Name = "listBox1";
			this.listBox1.Location = new System.Drawing.Point(12, 12);
			this.listBox1.Size = new System.Drawing.Size(300, 160);
			this.listBox1.TabIndex = 0;
			// 
			// button_del
			// 
			this.button_del.Name = "button_del";
			this.button_del.Location = new System.Drawing.Point(320, 12);
			this.button_del.Size = new System.Drawing.Size(75, 23);
			this.button_del.TabIndex = 1;
			this.button_del.Text = "삭제";
			this.button_del.Click += new System.EventHandler(this.button_del_Click);
			// 
			// label_name
			// 
			this.label_name.Name = "label_name";
			this.label_name.Location = new System.Drawing.Point(12, 188);
			this.label_name.Size = new System.Drawing.Size(40, 20);
			this.label_name.Text = "이름";
			// 
			// comboBox_name
			// 
			this.comboBox_name.Name = "comboBox_name";
			this.comboBox_name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_name.Location = new System.Drawing.Point(55, 185);
			this.comboBox_name.Size = new System.Drawing.Size(130, 20);
			this.comboBox_name.TabIndex = 2;
			// 
			// label_subject
			// 
			this.label_subject.Name = "label_subject";
			this.label_subject.Location = new System.Drawing.Point(200, 188);
			this.label_subject.Size = new System.Drawing.Size(40, 20);
			this.label_subject.Text = "과목";
			// 
			// comboBox_subject
			// 
			this.comboBox_subject.Name = "comboBox_subject";
			this.comboBox_subject.Items.AddRange(new object[] { "국어", "수학", "사회", "과학", "영어", "음악", "미술", "체육", "실과", "도덕" });
			this.comboBox_subject.Location = new System.Drawing.Point(243, 185);
			this.comboBox_subject.Size = new System.Drawing.Size(90, 20);
			this.comboBox_subject.TabIndex = 3;
			// 
			// label_hak
			// 
			this.label_hak.Name = "label_hak";
			this.label_hak.Location = new System.Drawing.Point(12, 218);
			this.label_hak.Size = new System.Drawing.Size(40, 20);
			this.label_hak.Text = "학년";
			// 
			// comboBox_hak
			// 
			this.comboBox_hak.Name = "comboBox_hak";
			this.comboBox_hak.Location = new System.Drawing.Point(55, 215);
			this.comboBox_hak.Size = new System.Drawing.Size(60, 20);
			this.comboBox_hak.TabIndex = 4;
			this.comboBox_hak.TextChanged += new System.EventHandler(this.comboBox_hak_TextChanged);
			// 
			// label_ban
			// 
			this.label_ban.Name = "label_ban";
			this.label_ban.Location = new System.Drawing.Point(130, 218);
			this.label_ban.Size = new System.Drawing.Size(25, 20);
			this.label_ban.Text = "반";
			// 
			// comboBox_ban
			// 
			this.comboBox_ban.Name = "comboBox_ban";
			this.comboBox_ban.Location = new System.Drawing.Point(158, 215);
			this.comboBox_ban.Size = new System.Drawing.Size(60, 20);
			this.comboBox_ban.TabIndex = 5;
			// 
			// button_add
			// 
			this.button_add.Name = "button_add";
			this.button_add.Location = new System.Drawing.Point(243, 214);
			this.button_add.Size = new System.Drawing.Size(75, 23);
			this.button_add.TabIndex = 6;
			this.button_add.Text = "추가";
			this.button_add.Click += new System.EventHandler(this.button_add_Click);
			// 
			// button_ok
			// 
			this.button_ok.Name = "button_ok";
			this.button_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button_ok.Location = new System.Drawing.Point(239, 255);
			this.button_ok.Size = new System.Drawing.Size(75, 23);
			this.button_ok.TabIndex = 7;
			this.button_ok.Text = "확인";
			// 
			// button_cancel
			// 
			this.button_cancel.Name = "button_cancel";
			this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_cancel.Location = new System.Drawing.Point(320, 255);
			this.button_cancel.Size = new System.Drawing.Size(75, 23);
			this.button_cancel.TabIndex = 8;
			this.button_cancel.Text = "취소";
			// 
			// pop_edittime
			// 
			this.AcceptButton = this.button_ok;
			this.CancelButton = this.button_cancel;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(410, 290);
			this.Controls.Add(this.listBox1);
			this.Controls.Add(this.button_del);
			this.Controls.Add(this.label_name);
			this.Controls.Add(this.comboBox_name);
			this.Controls.Add(this.label_subject);
			this.Controls.Add(this.comboBox_subject);
			this.Controls.Add(this.label_hak);
			this.Controls.Add(this.comboBox_hak);
			this.Controls.Add(this.label_ban);
			this.Controls.Add(this.comboBox_ban);
			this.Controls.Add(this.button_add);
			this.Controls.Add(this.button_ok);
			this.Controls.Add(this.button_cancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "pop_edittime";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "시간 배정";
			this.Load += new System.EventHandler(this.pop_edittime_Load);
			this.ResumeLayout(false);
		}
	}
}
