using System;
using System.Drawing;
using System.Windows.Forms;

namespace dravalio.schoolmaster.tukbulsil {
	partial class Form1 {
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Button button_0;
		private System.Windows.Forms.Button button_1;
		private System.Windows.Forms.Button button_2;
		private System.Windows.Forms.Button button_3;
		private System.Windows.Forms.Button button_4;
		private System.Windows.Forms.Button button_5;
		private System.Windows.Forms.Button button_6;
		private System.Windows.Forms.Button button_7;
		private System.Windows.Forms.Button button_8;
		private System.Windows.Forms.Button button_11;
		private System.Windows.Forms.Button button_10;
		private System.Windows.Forms.Button button_13;
		private System.Windows.Forms.Button button_12;
		private System.Windows.Forms.Button button_15;
		private System.Windows.Forms.Button button_14;
		private System.Windows.Forms.Button button_17;
		private System.Windows.Forms.Button button_16;
		private System.Windows.Forms.Button button_19;
		private System.Windows.Forms.Button button_18;
		private System.Windows.Forms.Button button_9;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.Button button_all;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem 특별실ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 삭제ToolStripMenuItem;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Button buttonj_0;
		private System.Windows.Forms.Button buttonj_2;
		private System.Windows.Forms.Button buttonj_3;
		private System.Windows.Forms.Button buttonj_9;
		private System.Windows.Forms.Button buttonj_5;
		private System.Windows.Forms.Button buttonj_19;
		private System.Windows.Forms.Button buttonj_18;
		private System.Windows.Forms.Button buttonj_7;
		private System.Windows.Forms.Button buttonj_17;
		private System.Windows.Forms.Button buttonj_8;
		private System.Windows.Forms.Button buttonj_11;
		private System.Windows.Forms.Button buttonj_14;
		private System.Windows.Forms.Button buttonj_12;
		private System.Windows.Forms.Button buttonj_13;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button buttonj_1;
		private System.Windows.Forms.Button buttonj_10;
		private System.Windows.Forms.Button buttonj_4;
		private System.Windows.Forms.Button buttonj_6;
		private System.Windows.Forms.Button buttonj_16;
		private System.Windows.Forms.Button buttonj_15;
		private System.Windows.Forms.Button button_all0;
		private System.Windows.Forms.Button button_all1;
		
		void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle_custom = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			this.buttonj_4 = new System.Windows.Forms.Button();
			this.buttonj_6 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.button_0 = new System.Windows.Forms.Button();
			this.button_1 = new System.Windows.Forms.Button();
			this.button_2 = new System.Windows.Forms.Button();
			this.button_3 = new System.Windows.Forms.Button();
			this.button_4 = new System.Windows.Forms.Button();
			this.button_5 = new System.Windows.Forms.Button();
			this.button_6 = new System.Windows.Forms.Button();
			this.button_7 = new System.Windows.Forms.Button();
			this.button_8 = new System.Windows.Forms.Button();
			this.button_11 = new System.Windows.Forms.Button();
			this.button_10 = new System.Windows.Forms.Button();
			this.button_13 = new System.Windows.Forms.Button();
			this.button_12 = new System.Windows.Forms.Button();
			this.button_15 = new System.Windows.Forms.Button();
			this.button_14 = new System.Windows.Forms.Button();
			this.button_17 = new System.Windows.Forms.Button();
			this.button_16 = new System.Windows.Forms.Button();
			this.button_19 = new System.Windows.Forms.Button();
			this.button_18 = new System.Windows.Forms.Button();
			this.button_9 = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.button_all = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.특별실ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.삭제ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.buttonj_1 = new System.Windows.Forms.Button();
			this.buttonj_0 = new System.Windows.Forms.Button();
			this.buttonj_2 = new System.Windows.Forms.Button();
			this.buttonj_3 = new System.Windows.Forms.Button();
			this.buttonj_9 = new System.Windows.Forms.Button();
			this.buttonj_5 = new System.Windows.Forms.Button();
			this.buttonj_19 = new System.Windows.Forms.Button();
			this.buttonj_18 = new System.Windows.Forms.Button();
			this.buttonj_7 = new System.Windows.Forms.Button();
			this.buttonj_17 = new System.Windows.Forms.Button();
			this.buttonj_8 = new System.Windows.Forms.Button();
			this.buttonj_16 = new System.Windows.Forms.Button();
			this.buttonj_10 = new System.Windows.Forms.Button();
			this.buttonj_15 = new System.Windows.Forms.Button();
			this.buttonj_11 = new System.Windows.Forms.Button();
			this.buttonj_14 = new System.Windows.Forms.Button();
			this.buttonj_12 = new System.Windows.Forms.Button();
			this.buttonj_13 = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.button_all0 = new System.Windows.Forms.Button();
			this.button_all1 = new System.Windows.Forms.Button();
			this.dataGridView2 = new System.Windows.Forms.DataGridView();
			this.Column_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column_3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column_4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column_5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column_6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column_7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column_8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column_9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column_10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.button1 = new System.Windows.Forms.Button();
			this.button_print = new System.Windows.Forms.Button();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.button4 = new System.Windows.Forms.Button();
			this.button5 = new System.Windows.Forms.Button();
			this.button6 = new System.Windows.Forms.Button();
			this.button7 = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.button8 = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.panel1.SuspendLayout();
			this.contextMenuStrip1.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
			this.SuspendLayout();
			// 
			// buttonj_4
			// 
			this.buttonj_4.BackColor = System.Drawing.Color.PapayaWhip;
			this.buttonj_4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonj_4.Location = new System.Drawing.Point(389, 5);
			this.buttonj_4.Name = "buttonj_4";
			this.buttonj_4.Size = new System.Drawing.Size(90, 21);
			this.buttonj_4.TabIndex = 7;
			this.buttonj_4.Text = "전담5";
			this.buttonj_4.UseVisualStyleBackColor = false;
			this.buttonj_4.Click += new System.EventHandler(this.buttonj_0_Click);
			this.buttonj_4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_1_MouseUp);
			// 
			// buttonj_6
			// 
			this.buttonj_6.BackColor = System.Drawing.Color.PapayaWhip;
			this.buttonj_6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonj_6.Location = new System.Drawing.Point(581, 5);
			this.buttonj_6.Name = "buttonj_6";
			this.buttonj_6.Size = new System.Drawing.Size(90, 21);
			this.buttonj_6.TabIndex = 9;
			this.buttonj_6.Text = "전담7";
			this.buttonj_6.UseVisualStyleBackColor = false;
			this.buttonj_6.Click += new System.EventHandler(this.buttonj_0_Click);
			this.buttonj_6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_1_MouseUp);
			// 
			// button2
			// 
			this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button2.Location = new System.Drawing.Point(808, 563);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(100, 26);
			this.button2.TabIndex = 1;
			this.button2.Text = "확  인";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button3
			// 
			this.button3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button3.Location = new System.Drawing.Point(912, 563);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(66, 26);
			this.button3.TabIndex = 2;
			this.button3.Text = "취 소";
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// button_0
			// 
			this.button_0.BackColor = System.Drawing.Color.LavenderBlush;
			this.button_0.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button_0.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.button_0.Location = new System.Drawing.Point(5, 5);
			this.button_0.Name = "button_0";
			this.button_0.Size = new System.Drawing.Size(90, 21);
			this.button_0.TabIndex = 3;
			this.button_0.Text = "운동장";
			this.button_0.UseVisualStyleBackColor = false;
			this.button_0.Click += new System.EventHandler(this.button_0_Click);
			this.button_0.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_1_MouseUp);
			// 
			// button_1
			// 
			this.button_1.BackColor = System.Drawing.Color.LavenderBlush;
			this.button_1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button_1.Location = new System.Drawing.Point(101, 5);
			this.button_1.Name = "button_1";
			this.button_1.Size = new System.Drawing.Size(90, 21);
			this.button_1.TabIndex = 4;
			this.button_1.Text = "과학실";
			this.button_1.UseVisualStyleBackColor = false;
			this.button_1.Click += new System.EventHandler(this.button_0_Click);
			this.button_1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_1_MouseUp);
			// 
			// button_2
			// 
			this.button_2.BackColor = System.Drawing.Color.LavenderBlush;
			this.button_2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button_2.Location = new System.Drawing.Point(197, 5);
			this.button_2.Name = "button_2";
			this.button_2.Size = new System.Drawing.Size(90, 21);
			this.button_2.TabIndex = 5;
			this.button_2.Text = "컴퓨터실";
			this.button_2.UseVisualStyleBackColor = false;
			this.button_2.Click += new System.EventHandler(this.button_0_Click);
			this.button_2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_1_MouseUp);
			// 
			// button_3
			// 
			this.button_3.BackColor = System.Drawing.Color.LavenderBlush;
			this.button_3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button_3.Location = new System.Drawing.Point(293, 5);
			this.button_3.Name = "button_3";
			this.button_3.Size = new System.Drawing.Size(90, 21);
			this.button_3.TabIndex = 6;
			this.button_3.Text = "도서실";
			this.button_3.UseVisualStyleBackColor = false;
			this.button_3.Click += new System.EventHandler(this.button_0_Click);
			this.button_3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_1_MouseUp);
			// 
			// button_4
			// 
			this.button_4.BackColor = System.Drawing.Color.LavenderBlush;
			this.button_4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button_4.Location = new System.Drawing.Point(389, 5);
			this.button_4.Name = "button_4";
			this.button_4.Size = new System.Drawing.Size(90, 21);
			this.button_4.TabIndex = 7;
			this.button_4.Text = "음악실";
			this.button_4.UseVisualStyleBackColor = false;
			this.button_4.Click += new System.EventHandler(this.button_0_Click);
			this.button_4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_1_MouseUp);
			// 
			// button_5
			// 
			this.button_5.BackColor = System.Drawing.Color.LavenderBlush;
			this.button_5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button_5.Location = new System.Drawing.Point(485, 5);
			this.button_5.Name = "button_5";
			this.button_5.Size = new System.Drawing.Size(90, 21);
			this.button_5.TabIndex = 8;
			this.button_5.Text = "어학실";
			this.button_5.UseVisualStyleBackColor = false;
			this.button_5.Click += new System.EventHandler(this.button_0_Click);
			this.button_5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_1_MouseUp);
			// 
			// button_6
			// 
			this.button_6.BackColor = System.Drawing.Color.LavenderBlush;
			this.button_6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button_6.Location = new System.Drawing.Point(581, 5);
			this.button_6.Name = "button_6";
			this.button_6.Size = new System.Drawing.Size(90, 21);
			this.button_6.TabIndex = 9;
			this.button_6.Text = "체육관";
			this.button_6.UseVisualStyleBackColor = false;
			this.button_6.Click += new System.EventHandler(this.button_0_Click);
			this.button_6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_1_MouseUp);
			// 
			// button_7
			// 
			this.button_7.BackColor = System.Drawing.Color.LavenderBlush;
			this.button_7.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button_7.Location = new System.Drawing.Point(677, 5);
			this.button_7.Name = "button_7";
			this.button_7.Size = new System.Drawing.Size(90, 21);
			this.button_7.TabIndex = 10;
			this.button_7.UseVisualStyleBackColor = false;
			this.button_7.Click += new System.EventHandler(this.button_0_Click);
			this.button_7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_1_MouseUp);
			// 
			// button_8
			// 
			this.button_8.BackColor = System.Drawing.Color.LavenderBlush;
			this.button_8.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button_8.Location = new System.Drawing.Point(773, 5);
			this.button_8.Name = "button_8";
			this.button_8.Size = new System.Drawing.Size(90, 21);
			this.button_8.TabIndex = 11;
			this.button_8.UseVisualStyleBackColor = false;
			this.button_8.Click += new System.EventHandler(this.button_0_Click);
			this.button_8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_1_MouseUp);
			// 
			// button_11
			// 
			this.button_11.BackColor = System.Drawing.Color.LavenderBlush;
			this.button_11.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button_11.Location = new System.Drawing.Point(101, 30);
			this.button_11.Name = "button_11";
			this.button_11.Size = new System.Drawing.Size(90, 21);
			this.button_11.TabIndex = 13;
			this.button_11.UseVisualStyleBackColor = false;
			this.button_11.Click += new System.EventHandler(this.button_0_Click);
			this.button_11.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_1_MouseUp);
			// 
			// button_10
			// 
			this.button_10.BackColor = System.Drawing.Color.LavenderBlush;
			this.button_10.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button_10.Location = new System.Drawing.Point(5, 30);
			this.button_10.Name = "button_10";
			this.button_10.Size = new System.Drawing.Size(90, 21);
			this.button_10.TabIndex = 12;
			this.button_10.UseVisualStyleBackColor = false;
			this.button_10.Click += new System.EventHandler(this.button_0_Click);
			this.button_10.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_1_MouseUp);
			// 
			// button_13
			// 
			this.button_13.BackColor = System.Drawing.Color.LavenderBlush;
			this.button_13.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button_13.Location = new System.Drawing.Point(293, 30);
			this.button_13.Name = "button_13";
			this.button_13.Size = new System.Drawing.Size(90, 21);
			this.button_13.TabIndex = 15;
			this.button_13.UseVisualStyleBackColor = false;
			this.button_13.Click += new System.EventHandler(this.button_0_Click);
			this.button_13.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_1_MouseUp);
			// 
			// button_12
			// 
			this.button_12.BackColor = System.Drawing.Color.LavenderBlush;
			this.button_12.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button_12.Location = new System.Drawing.Point(197, 30);
			this.button_12.Name = "button_12";
			this.button_12.Size = new System.Drawing.Size(90, 21);
			this.button_12.TabIndex = 14;
			this.button_12.UseVisualStyleBackColor = false;
			this.button_12.Click += new System.EventHandler(this.button_0_Click);
			this.button_12.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_1_MouseUp);
			// 
			// button_15
			// 
			this.button_15.BackColor = System.Drawing.Color.LavenderBlush;
			this.button_15.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button_15.Location = new System.Drawing.Point(485, 30);
			this.button_15.Name = "button_15";
			this.button_15.Size = new System.Drawing.Size(90, 21);
			this.button_15.TabIndex = 17;
			this.button_15.UseVisualStyleBackColor = false;
			this.button_15.Click += new System.EventHandler(this.button_0_Click);
			this.button_15.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_1_MouseUp);
			// 
			// button_14
			// 
			this.button_14.BackColor = System.Drawing.Color.LavenderBlush;
			this.button_14.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button_14.Location = new System.Drawing.Point(389, 30);
			this.button_14.Name = "button_14";
			this.button_14.Size = new System.Drawing.Size(90, 21);
			this.button_14.TabIndex = 16;
			this.button_14.UseVisualStyleBackColor = false;
			this.button_14.Click += new System.EventHandler(this.button_0_Click);
			this.button_14.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_1_MouseUp);
			// 
			// button_17
			// 
			this.button_17.BackColor = System.Drawing.Color.LavenderBlush;
			this.button_17.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button_17.Location = new System.Drawing.Point(677, 30);
			this.button_17.Name = "button_17";
			this.button_17.Size = new System.Drawing.Size(90, 21);
			this.button_17.TabIndex = 19;
			this.button_17.UseVisualStyleBackColor = false;
			this.button_17.Click += new System.EventHandler(this.button_0_Click);
			this.button_17.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_1_MouseUp);
			// 
			// button_16
			// 
			this.button_16.BackColor = System.Drawing.Color.LavenderBlush;
			this.button_16.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button_16.Location = new System.Drawing.Point(581, 30);
			this.button_16.Name = "button_16";
			this.button_16.Size = new System.Drawing.Size(90, 21);
			this.button_16.TabIndex = 18;
			this.button_16.UseVisualStyleBackColor = false;
			this.button_16.Click += new System.EventHandler(this.button_0_Click);
			this.button_16.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_1_MouseUp);
			// 
			// button_19
			// 
			this.button_19.BackColor = System.Drawing.Color.LavenderBlush;
			this.button_19.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button_19.Location = new System.Drawing.Point(869, 30);
			this.button_19.Name = "button_19";
			this.button_19.Size = new System.Drawing.Size(90, 21);
			this.button_19.TabIndex = 21;
			this.button_19.UseVisualStyleBackColor = false;
			this.button_19.Click += new System.EventHandler(this.button_0_Click);
			this.button_19.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_1_MouseUp);
			// 
			// button_18
			// 
			this.button_18.BackColor = System.Drawing.Color.LavenderBlush;
			this.button_18.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button_18.Location = new System.Drawing.Point(773, 30);
			this.button_18.Name = "button_18";
			this.button_18.Size = new System.Drawing.Size(90, 21);
			this.button_18.TabIndex = 20;
			this.button_18.UseVisualStyleBackColor = false;
			this.button_18.Click += new System.EventHandler(this.button_0_Click);
			this.button_18.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_1_MouseUp);
			// 
			// button_9
			// 
			this.button_9.BackColor = System.Drawing.Color.LavenderBlush;
			this.button_9.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button_9.Location = new System.Drawing.Point(869, 5);
			this.button_9.Name = "button_9";
			this.button_9.Size = new System.Drawing.Size(90, 21);
			this.button_9.TabIndex = 22;
			this.button_9.UseVisualStyleBackColor = false;
			this.button_9.Click += new System.EventHandler(this.button_0_Click);
			this.button_9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_1_MouseUp);
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.label1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label1.ForeColor = System.Drawing.Color.Blue;
			this.label1.Location = new System.Drawing.Point(12, 171);
			this.label1.Margin = new System.Windows.Forms.Padding(0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(968, 23);
			this.label1.TabIndex = 23;
			this.label1.Text = "< 특별실 배정 현황 >";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
									this.Column1,
									this.Column2,
									this.Column3,
									this.Column4,
									this.Column5,
									this.Column6});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Lavender;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
			this.dataGridView1.Location = new System.Drawing.Point(7, 192);
			this.dataGridView1.MultiSelect = false;
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.RowHeadersWidth = 90;
			this.dataGridView1.RowTemplate.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
			this.dataGridView1.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView1.RowTemplate.Height = 23;
			this.dataGridView1.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.dataGridView1.Size = new System.Drawing.Size(973, 337);
			this.dataGridView1.TabIndex = 24;
			this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
			// 
			// Column1
			// 
			this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Column1.HeaderText = "월요일";
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// Column2
			// 
			this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Column2.HeaderText = "화요일";
			this.Column2.Name = "Column2";
			this.Column2.ReadOnly = true;
			this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// Column3
			// 
			this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Column3.HeaderText = "수요일";
			this.Column3.Name = "Column3";
			this.Column3.ReadOnly = true;
			this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// Column4
			// 
			this.Column4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Column4.HeaderText = "목요일";
			this.Column4.Name = "Column4";
			this.Column4.ReadOnly = true;
			this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// Column5
			// 
			this.Column5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Column5.HeaderText = "금요일";
			this.Column5.Name = "Column5";
			this.Column5.ReadOnly = true;
			this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// Column6
			// 
			this.Column6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Column6.HeaderText = "토요일";
			this.Column6.Name = "Column6";
			this.Column6.ReadOnly = true;
			this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// button_all
			// 
			this.button_all.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.button_all.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button_all.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.button_all.ForeColor = System.Drawing.Color.Black;
			this.button_all.Location = new System.Drawing.Point(8, 170);
			this.button_all.Margin = new System.Windows.Forms.Padding(0);
			this.button_all.Name = "button_all";
			this.button_all.Size = new System.Drawing.Size(73, 20);
			this.button_all.TabIndex = 25;
			this.button_all.Text = "모두 보기";
			this.button_all.UseVisualStyleBackColor = false;
			this.button_all.Click += new System.EventHandler(this.button4_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.ForeColor = System.Drawing.Color.DimGray;
			this.label2.Location = new System.Drawing.Point(87, 7);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(645, 12);
			this.label2.TabIndex = 26;
			this.label2.Text = "☞ 해당 버튼을 우클릭하면 특별실 이름을 변경할 수 있고, 설정된 시간은 해당 교사의 기본 시간표에서 볼 수 있습니다.";
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.button_1);
			this.panel1.Controls.Add(this.button_0);
			this.panel1.Controls.Add(this.button_2);
			this.panel1.Controls.Add(this.button_3);
			this.panel1.Controls.Add(this.button_4);
			this.panel1.Controls.Add(this.button_9);
			this.panel1.Controls.Add(this.button_5);
			this.panel1.Controls.Add(this.button_19);
			this.panel1.Controls.Add(this.button_6);
			this.panel1.Controls.Add(this.button_18);
			this.panel1.Controls.Add(this.button_7);
			this.panel1.Controls.Add(this.button_17);
			this.panel1.Controls.Add(this.button_8);
			this.panel1.Controls.Add(this.button_16);
			this.panel1.Controls.Add(this.button_10);
			this.panel1.Controls.Add(this.button_15);
			this.panel1.Controls.Add(this.button_11);
			this.panel1.Controls.Add(this.button_14);
			this.panel1.Controls.Add(this.button_12);
			this.panel1.Controls.Add(this.button_13);
			this.panel1.Location = new System.Drawing.Point(3, 21);
			this.panel1.Margin = new System.Windows.Forms.Padding(0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(966, 59);
			this.panel1.TabIndex = 27;
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.특별실ToolStripMenuItem,
									this.삭제ToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(133, 48);
			// 
			// 특별실ToolStripMenuItem
			// 
			this.특별실ToolStripMenuItem.Name = "특별실ToolStripMenuItem";
			this.특별실ToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
			this.특별실ToolStripMenuItem.Text = " 이름 설정";
			this.특별실ToolStripMenuItem.Click += new System.EventHandler(this.특별실ToolStripMenuItem_Click);
			// 
			// 삭제ToolStripMenuItem
			// 
			this.삭제ToolStripMenuItem.Name = "삭제ToolStripMenuItem";
			this.삭제ToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
			this.삭제ToolStripMenuItem.Text = "삭제";
			this.삭제ToolStripMenuItem.Click += new System.EventHandler(this.삭제ToolStripMenuItem_Click);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label4.ForeColor = System.Drawing.Color.Blue;
			this.label4.Location = new System.Drawing.Point(9, 7);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(72, 12);
			this.label4.TabIndex = 31;
			this.label4.Text = "< 특별실 >";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label5.ForeColor = System.Drawing.Color.Blue;
			this.label5.Location = new System.Drawing.Point(9, 89);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(59, 12);
			this.label5.TabIndex = 33;
			this.label5.Text = "< 전담 >";
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel2.Controls.Add(this.buttonj_1);
			this.panel2.Controls.Add(this.buttonj_0);
			this.panel2.Controls.Add(this.buttonj_2);
			this.panel2.Controls.Add(this.buttonj_3);
			this.panel2.Controls.Add(this.buttonj_4);
			this.panel2.Controls.Add(this.buttonj_9);
			this.panel2.Controls.Add(this.buttonj_5);
			this.panel2.Controls.Add(this.buttonj_19);
			this.panel2.Controls.Add(this.buttonj_6);
			this.panel2.Controls.Add(this.buttonj_18);
			this.panel2.Controls.Add(this.buttonj_7);
			this.panel2.Controls.Add(this.buttonj_17);
			this.panel2.Controls.Add(this.buttonj_8);
			this.panel2.Controls.Add(this.buttonj_16);
			this.panel2.Controls.Add(this.buttonj_10);
			this.panel2.Controls.Add(this.buttonj_15);
			this.panel2.Controls.Add(this.buttonj_11);
			this.panel2.Controls.Add(this.buttonj_14);
			this.panel2.Controls.Add(this.buttonj_12);
			this.panel2.Controls.Add(this.buttonj_13);
			this.panel2.Location = new System.Drawing.Point(3, 103);
			this.panel2.Margin = new System.Windows.Forms.Padding(0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(966, 59);
			this.panel2.TabIndex = 32;
			// 
			// buttonj_1
			// 
			this.buttonj_1.BackColor = System.Drawing.Color.PapayaWhip;
			this.buttonj_1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonj_1.Location = new System.Drawing.Point(101, 5);
			this.buttonj_1.Name = "buttonj_1";
			this.buttonj_1.Size = new System.Drawing.Size(90, 21);
			this.buttonj_1.TabIndex = 4;
			this.buttonj_1.Text = "전담2";
			this.buttonj_1.UseVisualStyleBackColor = false;
			this.buttonj_1.Click += new System.EventHandler(this.buttonj_0_Click);
			this.buttonj_1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_1_MouseUp);
			// 
			// buttonj_0
			// 
			this.buttonj_0.BackColor = System.Drawing.Color.PapayaWhip;
			this.buttonj_0.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonj_0.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.buttonj_0.Location = new System.Drawing.Point(5, 5);
			this.buttonj_0.Name = "buttonj_0";
			this.buttonj_0.Size = new System.Drawing.Size(90, 21);
			this.buttonj_0.TabIndex = 3;
			this.buttonj_0.Text = "전담1";
			this.buttonj_0.UseVisualStyleBackColor = false;
			this.buttonj_0.Click += new System.EventHandler(this.buttonj_0_Click);
			this.buttonj_0.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_1_MouseUp);
			// 
			// buttonj_2
			// 
			this.buttonj_2.BackColor = System.Drawing.Color.PapayaWhip;
			this.buttonj_2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonj_2.Location = new System.Drawing.Point(197, 5);
			this.buttonj_2.Name = "buttonj_2";
			this.buttonj_2.Size = new System.Drawing.Size(90, 21);
			this.buttonj_2.TabIndex = 5;
			this.buttonj_2.Text = "전담3";
			this.buttonj_2.UseVisualStyleBackColor = false;
			this.buttonj_2.Click += new System.EventHandler(this.buttonj_0_Click);
			this.buttonj_2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_1_MouseUp);
			// 
			// buttonj_3
			// 
			this.buttonj_3.BackColor = System.Drawing.Color.PapayaWhip;
			this.buttonj_3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonj_3.Location = new System.Drawing.Point(293, 5);
			this.buttonj_3.Name = "buttonj_3";
			this.buttonj_3.Size = new System.Drawing.Size(90, 21);
			this.buttonj_3.TabIndex = 6;
			this.buttonj_3.Text = "전담4";
			this.buttonj_3.UseVisualStyleBackColor = false;
			this.buttonj_3.Click += new System.EventHandler(this.buttonj_0_Click);
			this.buttonj_3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_1_MouseUp);
			// 
			// buttonj_9
			// 
			this.buttonj_9.BackColor = System.Drawing.Color.PapayaWhip;
			this.buttonj_9.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonj_9.Location = new System.Drawing.Point(869, 5);
			this.buttonj_9.Name = "buttonj_9";
			this.buttonj_9.Size = new System.Drawing.Size(90, 21);
			this.buttonj_9.TabIndex = 22;
			this.buttonj_9.UseVisualStyleBackColor = false;
			this.buttonj_9.Click += new System.EventHandler(this.buttonj_0_Click);
			this.buttonj_9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_1_MouseUp);
			// 
			// buttonj_5
			// 
			this.buttonj_5.BackColor = System.Drawing.Color.PapayaWhip;
			this.buttonj_5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonj_5.Location = new System.Drawing.Point(485, 5);
			this.buttonj_5.Name = "buttonj_5";
			this.buttonj_5.Size = new System.Drawing.Size(90, 21);
			this.buttonj_5.TabIndex = 8;
			this.buttonj_5.Text = "전담6";
			this.buttonj_5.UseVisualStyleBackColor = false;
			this.buttonj_5.Click += new System.EventHandler(this.buttonj_0_Click);
			this.buttonj_5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_1_MouseUp);
			// 
			// buttonj_19
			// 
			this.buttonj_19.BackColor = System.Drawing.Color.PapayaWhip;
			this.buttonj_19.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonj_19.Location = new System.Drawing.Point(869, 30);
			this.buttonj_19.Name = "buttonj_19";
			this.buttonj_19.Size = new System.Drawing.Size(90, 21);
			this.buttonj_19.TabIndex = 21;
			this.buttonj_19.UseVisualStyleBackColor = false;
			this.buttonj_19.Click += new System.EventHandler(this.buttonj_0_Click);
			this.buttonj_19.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_1_MouseUp);
			// 
			// buttonj_18
			// 
			this.buttonj_18.BackColor = System.Drawing.Color.PapayaWhip;
			this.buttonj_18.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonj_18.Location = new System.Drawing.Point(773, 30);
			this.buttonj_18.Name = "buttonj_18";
			this.buttonj_18.Size = new System.Drawing.Size(90, 21);
			this.buttonj_18.TabIndex = 20;
			this.buttonj_18.UseVisualStyleBackColor = false;
			this.buttonj_18.Click += new System.EventHandler(this.buttonj_0_Click);
			this.buttonj_18.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_1_MouseUp);
			// 
			// buttonj_7
			// 
			this.buttonj_7.BackColor = System.Drawing.Color.PapayaWhip;
			this.buttonj_7.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonj_7.Location = new System.Drawing.Point(677, 5);
			this.buttonj_7.Name = "buttonj_7";
			this.buttonj_7.Size = new System.Drawing.Size(90, 21);
			this.buttonj_7.TabIndex = 10;
			this.buttonj_7.UseVisualStyleBackColor = false;
			this.buttonj_7.Click += new System.EventHandler(this.buttonj_0_Click);
			this.buttonj_7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_1_MouseUp);
			// 
			// buttonj_17
			// 
			this.buttonj_17.BackColor = System.Drawing.Color.PapayaWhip;
			this.buttonj_17.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonj_17.Location = new System.Drawing.Point(677, 30);
			this.buttonj_17.Name = "buttonj_17";
			this.buttonj_17.Size = new System.Drawing.Size(90, 21);
			this.buttonj_17.TabIndex = 19;
			this.buttonj_17.UseVisualStyleBackColor = false;
			this.buttonj_17.Click += new System.EventHandler(this.buttonj_0_Click);
			this.buttonj_17.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_1_MouseUp);
			// 
			// buttonj_8
			// 
			this.buttonj_8.BackColor = System.Drawing.Color.PapayaWhip;
			this.buttonj_8.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonj_8.Location = new System.Drawing.Point(773, 5);
			this.buttonj_8.Name = "buttonj_8";
			this.buttonj_8.Size = new System.Drawing.Size(90, 21);
			this.buttonj_8.TabIndex = 11;
			this.buttonj_8.UseVisualStyleBackColor = false;
			this.buttonj_8.Click += new System.EventHandler(this.buttonj_0_Click);
			this.buttonj_8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_1_MouseUp);
			// 
			// buttonj_16
			// 
			this.buttonj_16.BackColor = System.Drawing.Color.PapayaWhip;
			this.buttonj_16.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonj_16.Location = new System.Drawing.Point(581, 30);
			this.buttonj_16.Name = "buttonj_16";
			this.buttonj_16.Size = new System.Drawing.Size(90, 21);
			this.buttonj_16.TabIndex = 18;
			this.buttonj_16.UseVisualStyleBackColor = false;
			this.buttonj_16.Click += new System.EventHandler(this.buttonj_0_Click);
			this.buttonj_16.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_1_MouseUp);
			// 
			// buttonj_10
			// 
			this.buttonj_10.BackColor = System.Drawing.Color.PapayaWhip;
			this.buttonj_10.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonj_10.Location = new System.Drawing.Point(5, 30);
			this.buttonj_10.Name = "buttonj_10";
			this.buttonj_10.Size = new System.Drawing.Size(90, 21);
			this.buttonj_10.TabIndex = 12;
			this.buttonj_10.UseVisualStyleBackColor = false;
			this.buttonj_10.Click += new System.EventHandler(this.buttonj_0_Click);
			this.buttonj_10.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_1_MouseUp);
			// 
			// buttonj_15
			// 
			this.buttonj_15.BackColor = System.Drawing.Color.PapayaWhip;
			this.buttonj_15.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonj_15.Location = new System.Drawing.Point(485, 30);
			this.buttonj_15.Name = "buttonj_15";
			this.buttonj_15.Size = new System.Drawing.Size(90, 21);
			this.buttonj_15.TabIndex = 17;
			this.buttonj_15.UseVisualStyleBackColor = false;
			this.buttonj_15.Click += new System.EventHandler(this.buttonj_0_Click);
			this.buttonj_15.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_1_MouseUp);
			// 
			// buttonj_11
			// 
			this.buttonj_11.BackColor = System.Drawing.Color.PapayaWhip;
			this.buttonj_11.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonj_11.Location = new System.Drawing.Point(101, 30);
			this.buttonj_11.Name = "buttonj_11";
			this.buttonj_11.Size = new System.Drawing.Size(90, 21);
			this.buttonj_11.TabIndex = 13;
			this.buttonj_11.UseVisualStyleBackColor = false;
			this.buttonj_11.Click += new System.EventHandler(this.buttonj_0_Click);
			this.buttonj_11.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_1_MouseUp);
			// 
			// buttonj_14
			// 
			this.buttonj_14.BackColor = System.Drawing.Color.PapayaWhip;
			this.buttonj_14.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonj_14.Location = new System.Drawing.Point(389, 30);
			this.buttonj_14.Name = "buttonj_14";
			this.buttonj_14.Size = new System.Drawing.Size(90, 21);
			this.buttonj_14.TabIndex = 16;
			this.buttonj_14.UseVisualStyleBackColor = false;
			this.buttonj_14.Click += new System.EventHandler(this.buttonj_0_Click);
			this.buttonj_14.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_1_MouseUp);
			// 
			// buttonj_12
			// 
			this.buttonj_12.BackColor = System.Drawing.Color.PapayaWhip;
			this.buttonj_12.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonj_12.Location = new System.Drawing.Point(197, 30);
			this.buttonj_12.Name = "buttonj_12";
			this.buttonj_12.Size = new System.Drawing.Size(90, 21);
			this.buttonj_12.TabIndex = 14;
			this.buttonj_12.UseVisualStyleBackColor = false;
			this.buttonj_12.Click += new System.EventHandler(this.buttonj_0_Click);
			this.buttonj_12.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_1_MouseUp);
			// 
			// buttonj_13
			// 
			this.buttonj_13.BackColor = System.Drawing.Color.PapayaWhip;
			this.buttonj_13.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonj_13.Location = new System.Drawing.Point(293, 30);
			this.buttonj_13.Name = "buttonj_13";
			this.buttonj_13.Size = new System.Drawing.Size(90, 21);
			this.buttonj_13.TabIndex = 15;
			this.buttonj_13.UseVisualStyleBackColor = false;
			this.buttonj_13.Click += new System.EventHandler(this.buttonj_0_Click);
			this.buttonj_13.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_1_MouseUp);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.ForeColor = System.Drawing.Color.DimGray;
			this.label6.Location = new System.Drawing.Point(71, 88);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(881, 12);
			this.label6.TabIndex = 34;
			this.label6.Text = "☞ 전담교사가 확정되지 않은 경우는 전담1,2 등으로 입력해 놓고 전담교사가 확정되면 해당 버튼을 우클릭하여 이름을 바꾸면 해당 교사 기본시간" +
				"표에 표시됩니다.";
			// 
			// button_all0
			// 
			this.button_all0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.button_all0.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button_all0.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.button_all0.ForeColor = System.Drawing.Color.Black;
			this.button_all0.Location = new System.Drawing.Point(87, 170);
			this.button_all0.Margin = new System.Windows.Forms.Padding(0);
			this.button_all0.Name = "button_all0";
			this.button_all0.Size = new System.Drawing.Size(115, 20);
			this.button_all0.TabIndex = 35;
			this.button_all0.Text = "특별실 모두 보기";
			this.button_all0.UseVisualStyleBackColor = false;
			this.button_all0.Click += new System.EventHandler(this.button_all0_Click);
			// 
			// button_all1
			// 
			this.button_all1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.button_all1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button_all1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.button_all1.ForeColor = System.Drawing.Color.Black;
			this.button_all1.Location = new System.Drawing.Point(206, 170);
			this.button_all1.Margin = new System.Windows.Forms.Padding(0);
			this.button_all1.Name = "button_all1";
			this.button_all1.Size = new System.Drawing.Size(105, 20);
			this.button_all1.TabIndex = 36;
			this.button_all1.Text = "전담 모두 보기";
			this.button_all1.UseVisualStyleBackColor = false;
			this.button_all1.Click += new System.EventHandler(this.button_all1_Click);
			// 
			// dataGridView2
			// 
			this.dataGridView2.AllowUserToAddRows = false;
			this.dataGridView2.AllowUserToDeleteRows = false;
			this.dataGridView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.PaleGoldenrod;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
									this.Column_1,
									this.Column_2,
									this.Column_3,
									this.Column_4,
									this.Column_5,
									this.Column_6,
									this.Column_7,
									this.Column_8,
									this.Column_9,
									this.Column_10});
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.LemonChiffon;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LemonChiffon;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridView2.DefaultCellStyle = dataGridViewCellStyle4;
			this.dataGridView2.EnableHeadersVisualStyles = false;
			this.dataGridView2.Location = new System.Drawing.Point(3, 532);
			this.dataGridView2.Margin = new System.Windows.Forms.Padding(0);
			this.dataGridView2.Name = "dataGridView2";
			this.dataGridView2.ReadOnly = true;
			this.dataGridView2.RowHeadersWidth = 90;
			dataGridViewCellStyle_custom.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.dataGridView2.RowsDefaultCellStyle = dataGridViewCellStyle_custom;
			this.dataGridView2.RowTemplate.Height = 18;
			this.dataGridView2.Size = new System.Drawing.Size(768, 57);
			this.dataGridView2.TabIndex = 37;
			// 
			// Column_1
			// 
			this.Column_1.HeaderText = "과학실";
			this.Column_1.Name = "Column_1";
			this.Column_1.ReadOnly = true;
			this.Column_1.Width = 80;
			// 
			// Column_2
			// 
			this.Column_2.HeaderText = "운동장";
			this.Column_2.Name = "Column_2";
			this.Column_2.ReadOnly = true;
			this.Column_2.Width = 80;
			// 
			// Column_3
			// 
			this.Column_3.HeaderText = "컴퓨터실";
			this.Column_3.Name = "Column_3";
			this.Column_3.ReadOnly = true;
			this.Column_3.Width = 80;
			// 
			// Column_4
			// 
			this.Column_4.HeaderText = "도서실";
			this.Column_4.Name = "Column_4";
			this.Column_4.ReadOnly = true;
			this.Column_4.Width = 80;
			// 
			// Column_5
			// 
			this.Column_5.HeaderText = "음악실";
			this.Column_5.Name = "Column_5";
			this.Column_5.ReadOnly = true;
			this.Column_5.Width = 80;
			// 
			// Column_6
			// 
			this.Column_6.HeaderText = "어학실";
			this.Column_6.Name = "Column_6";
			this.Column_6.ReadOnly = true;
			this.Column_6.Width = 80;
			// 
			// Column_7
			// 
			this.Column_7.HeaderText = "체육관";
			this.Column_7.Name = "Column_7";
			this.Column_7.ReadOnly = true;
			this.Column_7.Width = 80;
			// 
			// Column_8
			// 
			this.Column_8.HeaderText = "";
			this.Column_8.Name = "Column_8";
			this.Column_8.ReadOnly = true;
			this.Column_8.Width = 80;
			// 
			// Column_9
			// 
			this.Column_9.HeaderText = "";
			this.Column_9.Name = "Column_9";
			this.Column_9.ReadOnly = true;
			this.Column_9.Width = 80;
			// 
			// Column_10
			// 
			this.Column_10.HeaderText = "";
			this.Column_10.Name = "Column_10";
			this.Column_10.ReadOnly = true;
			this.Column_10.Width = 80;
			// 
			// button1
			// 
			this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button1.ForeColor = System.Drawing.Color.Black;
			this.button1.Location = new System.Drawing.Point(835, 169);
			this.button1.Margin = new System.Windows.Forms.Padding(0);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 20);
			this.button1.TabIndex = 38;
			this.button1.Text = "중복검사";
			this.button1.UseVisualStyleBackColor = false;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button_print
			// 
			this.button_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button_print.BackColor = System.Drawing.Color.Crimson;
			this.button_print.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button_print.ForeColor = System.Drawing.Color.White;
			this.button_print.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button_print.Location = new System.Drawing.Point(917, 169);
			this.button_print.Margin = new System.Windows.Forms.Padding(0);
			this.button_print.Name = "button_print";
			this.button_print.Size = new System.Drawing.Size(61, 20);
			this.button_print.TabIndex = 39;
			this.button_print.Text = "인쇄";
			this.button_print.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.button_print.UseVisualStyleBackColor = false;
			this.button_print.Click += new System.EventHandler(this.button_print_Click);
			// 
			// checkBox1
			// 
			this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBox1.AutoSize = true;
			this.checkBox1.Checked = true;
			this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox1.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.checkBox1.Location = new System.Drawing.Point(744, 173);
			this.checkBox1.Margin = new System.Windows.Forms.Padding(0);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(90, 15);
			this.checkBox1.TabIndex = 40;
			this.checkBox1.Text = "중복자동알림";
			this.checkBox1.UseVisualStyleBackColor = true;
			this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
			// 
			// button4
			// 
			this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button4.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.button4.Location = new System.Drawing.Point(333, 172);
			this.button4.Margin = new System.Windows.Forms.Padding(0);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(60, 18);
			this.button4.TabIndex = 41;
			this.button4.Text = "모두삭제";
			this.button4.UseVisualStyleBackColor = true;
			this.button4.Click += new System.EventHandler(this.button4_Click_1);
			// 
			// button5
			// 
			this.button5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button5.BackColor = System.Drawing.Color.PaleGoldenrod;
			this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button5.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.button5.Location = new System.Drawing.Point(938, 535);
			this.button5.Margin = new System.Windows.Forms.Padding(0);
			this.button5.Name = "button5";
			this.button5.Size = new System.Drawing.Size(40, 18);
			this.button5.TabIndex = 42;
			this.button5.Text = "복구";
			this.button5.UseVisualStyleBackColor = false;
			this.button5.Click += new System.EventHandler(this.button5_Click);
			// 
			// button6
			// 
			this.button6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button6.BackColor = System.Drawing.Color.AliceBlue;
			this.button6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button6.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.button6.Location = new System.Drawing.Point(799, 535);
			this.button6.Margin = new System.Windows.Forms.Padding(0);
			this.button6.Name = "button6";
			this.button6.Size = new System.Drawing.Size(63, 18);
			this.button6.TabIndex = 43;
			this.button6.Text = "작년자료";
			this.button6.UseVisualStyleBackColor = false;
			this.button6.Click += new System.EventHandler(this.button6_Click);
			// 
			// button7
			// 
			this.button7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button7.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button7.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.button7.Location = new System.Drawing.Point(656, 171);
			this.button7.Margin = new System.Windows.Forms.Padding(0);
			this.button7.Name = "button7";
			this.button7.Size = new System.Drawing.Size(80, 18);
			this.button7.TabIndex = 44;
			this.button7.Text = "중복허용설정";
			this.button7.UseVisualStyleBackColor = true;
			this.button7.Click += new System.EventHandler(this.button7_Click);
			// 
			// button8
			// 
			this.button8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button8.BackColor = System.Drawing.Color.PowderBlue;
			this.button8.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button8.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.button8.Location = new System.Drawing.Point(868, 535);
			this.button8.Margin = new System.Windows.Forms.Padding(0);
			this.button8.Name = "button8";
			this.button8.Size = new System.Drawing.Size(63, 18);
			this.button8.TabIndex = 45;
			this.button8.Text = "전담자료";
			this.button8.UseVisualStyleBackColor = false;
			this.button8.Click += new System.EventHandler(this.button8_Click);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(992, 596);
			this.Controls.Add(this.button8);
			this.Controls.Add(this.button7);
			this.Controls.Add(this.button6);
			this.Controls.Add(this.button5);
			this.Controls.Add(this.button4);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.button_print);
			this.Controls.Add(this.checkBox1);
			this.Controls.Add(this.dataGridView2);
			this.Controls.Add(this.button_all1);
			this.Controls.Add(this.button_all0);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.button_all);
			this.Controls.Add(this.dataGridView1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.button3);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.label4);
			this.MinimumSize = new System.Drawing.Size(985, 500);
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "특별실 및 전담 시간 배정";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.Shown += new System.EventHandler(this.Form1_Shown);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.panel1.ResumeLayout(false);
			this.contextMenuStrip1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
		private System.Windows.Forms.DataGridView dataGridView2;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column_1;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column_2;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column_3;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column_4;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column_5;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column_6;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column_7;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column_8;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column_9;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column_10;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button_print;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.Button button5;
		private System.Windows.Forms.Button button6;
		private System.Windows.Forms.Button button7;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Button button8;
	}
}
