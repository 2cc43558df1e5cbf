/*
 * Builds a fixed-border message dialog with up to three buttons that close it with Yes, No or
 * Cancel, plus an optional system icon beside the text. The constructor stores the button count
 * and texts, and the caller sets the kju_ properties before showing the form. The Load handler
 * then sizes the whole dialog around the measured text, so these properties have no effect once
 * the form has loaded. If a parent size is given, the dialog is centred on that rectangle;
 * otherwise it keeps the CenterScreen start position.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace kjuclass {
	/// <summary>
	/// The message box of every popup: 1 to 3 buttons answering Yes, No and Cancel.
	/// </summary>
	public partial class Form1 : Form {
		public enum image_selection { X, Check, Warning01, Idea }
		public enum poptext_aligion { CenterCenter }

		public int kju_margin_x { get; set; }
		public bool kju_image_view { get; set; }
		public Size kju_image_size { get; set; }
		public image_selection kju_image { get; set; }
		public Point kju_Parent_location { get; set; }
		public Size kju_Parent_size { get; set; }
		public int kju_X_move { get; set; }

		/// <summary>
		/// Stored until Load, which shows only the first buttoncount of button1, button2 and
		/// button3.
		/// </summary>
		int buttoncount;

		public Form1(int buttons, bool topmost, string text, string yes, string no, string cancel, poptext_aligion align) {
			InitializeComponent();
			buttoncount = buttons;
			TopMost = topmost;
			label1.Text = text;
			if (align == poptext_aligion.CenterCenter) {
				label1.TextAlign = ContentAlignment.MiddleCenter;
			}
			button1.Text = yes;
			button2.Text = no;
			button3.Text = cancel;
		}

		void Form1_Load(object sender, EventArgs e) {
			Button[] bts = new Button[] { button1, button2, button3 };
			for (int i = 0; i < bts.Length; i++) {
				bts[i].Visible = i < buttoncount;
			}
			int imagew = 0;
			pictureBox1.Visible = kju_image_view;
			if (kju_image_view) {
				pictureBox1.Size = kju_image_size;
				// The chosen system icon is converted to a bitmap at kju_image_size. The icon's
				// width plus a 10-pixel gap is reserved to the left of the text.
				pictureBox1.Image = new Icon(get_icon(kju_image), kju_image_size).ToBitmap();
				imagew = kju_image_size.Width + 10;
			}
			Size textsize = TextRenderer.MeasureText(label1.Text, label1.Font);
			// The text area is at least 90 px per button and at least as tall as the image.
			// Example: two buttons, text 200×14, image 32×32, margin 10 give textw 210, texth 32,
			// client 272×102, buttons at x 51 and 141, y 62.
			int textw = Math.Max(textsize.Width + 10, buttoncount * 90);
			// kju_image_size.Height sets this minimum even when kju_image_view is false.
			int texth = Math.Max(textsize.Height + 10, kju_image_size.Height);
			pictureBox1.Location = new Point(kju_margin_x, 15 + (texth - kju_image_size.Height) / 2);
			label1.Location = new Point(kju_margin_x + imagew, 15);
			label1.Size = new Size(textw, texth);
			ClientSize = new Size(kju_margin_x * 2 + imagew + textw, texth + 70);
			int bx = (ClientSize.Width - buttoncount * 90) / 2;
			for (int i = 0; i < buttoncount; i++) {
				bts[i].Location = new Point(bx + i * 90 + 5, texth + 30);
			}
			// An empty parent size leaves the designer's CenterScreen in place. Otherwise the
			// dialog is centred on the parent and shifted sideways by kju_X_move.
			if (!kju_Parent_size.IsEmpty) {
				StartPosition = FormStartPosition.Manual;
				Location = new Point(kju_Parent_location.X + (kju_Parent_size.Width - Width) / 2 + kju_X_move,
									 kju_Parent_location.Y + (kju_Parent_size.Height - Height) / 2);
			}
		}

		/// <summary>
		/// Check and any other value fall through to the Information icon; Idea maps to the
		/// Question icon.
		/// </summary>
		private Icon get_icon(image_selection img) {
			if (img == image_selection.X) {
				return SystemIcons.Error;
			} else if (img == image_selection.Warning01) {
				return SystemIcons.Warning;
			} else if (img == image_selection.Idea) {
				return SystemIcons.Question;
			} else {
				return SystemIcons.Information;
			}
		}
	}
}
