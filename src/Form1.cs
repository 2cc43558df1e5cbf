/*
 * Runs a weekly timetable editor that assigns class periods to special rooms and to subject
 * teachers. Each group has twenty name buttons, and each button is backed by an item list at the
 * same index. On Shown it downloads one serialized text, or recovers an unsaved temp file, splits
 * it into a room section and a teacher section, and fills the buttons and lists. It then renders
 * dataGridView1 as a six-day, eight-period grid for one button or for a whole group. A cell edit
 * flows back by reparsing the grid text into the lists, after which the per-class totals in
 * dataGridView2 and the clash check are recomputed. Saving serializes the lists, writes a local
 * copy and uploads it; if the upload fails the text goes to a temp file that the next start offers
 * to reload.
 */
using kjuclass;
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using dravalio.web_hamsu;
using System.IO;
using dravalio.schoolmaster.smhamsu;
using dravalio.schoolmaster.setting_ban;
using dravalio.schoolmaster.simple_hy;
using inicls;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Text;

/*
 <특별실 및 전담 시간 배정> : 2020-05-12 수정 (othr_credit이 'Y'인 전담수업을 분리함
「procedure」
1. 처음에는 모들 버튼 색상과 제목이 설정되지 않은 상태
2. 이전의 설정이 있으면 불러온다. 해당 버튼에 이름을 설정한다.
   이전의 설정이 없으면 적당한 이름을 부여한다.
3. 원하지 않는다면 다른 이름으로 변경할 수 있다.
4. 해당 버튼을 클릭(특별실명은 화면상에 보여지지 않음)
5. 해당 수업을 배정해서 확정시키면 해당 시간과 특별실로 배당되고 버튼에도 시간이 표시
6. 다른 버튼을 클릭하여 반복 진행하면서 수업시간 배정을 한다.
7. 작업중간에 확양하기 위해서 해당 버튼은 셀을 편집해서 수업을 확정시키지 않더라도
   해당 버튼의 모든 내용이 그대로 표시된다.
8. 임의의 시간을 두번클릭하면 해당 시간을 어떤 특별실과 전담에 배정할 것인지 선택
9. 모두보기 버튼을 누르면 모든 특별실과 전담의 시간 배당내역이 표시된다.
 */

namespace dravalio.schoolmaster.tukbulsil {
	/// <summary>
	/// Description of MainForm.
	/// </summary>
	public partial class Form1 : Form {
		/// <summary>
		/// Selected group: 0 for the room buttons, 1 for the teacher buttons. It indexes tt and btt
		/// and picks the marker used when rendering a single-button view.
		/// </summary>
		int jj;
		/// <summary>
		/// Snapshot of webnn taken right after the first load in Form1_Shown.
		/// </summary>
		private string webnn_origin = "";
		/// <summary>
		/// Whole serialized data: the room section, the 'ム' separator, then the teacher section.
		/// save_tnaefile_from_list rebuilds it before every save.
		/// </summary>
		string webnn = "";
		/// <summary>
		/// Section of webnn that matches jj, set by set_webnow.
		/// </summary>
		string webnow = "";
		string webnn0 = "";
		string webnn1 = "";
		/// <summary>
		/// Caption of the button that selected the current view. It is passed to the edit dialog
		/// and used in print titles.
		/// </summary>
		string clickname = "모두 보기";

		/// <summary>
		/// Teacher names exempt from the same-time clash check and the duplicate-name check; loaded
		/// from and saved to smm.ini.
		/// </summary>
		List<string> okjungbok = new List<string>();
		/// <summary>
		/// Item lists for the room buttons, one per button. Each item is
		/// 'day_period_grade_class_subject', e.g. '월_3_5_2_' for a room item with an empty subject
		/// part.
		/// </summary>
		List<string> t0 = new List<string>();
		List<string> t1 = new List<string>();
		List<string> t2 = new List<string>();
		List<string> t3 = new List<string>();
		List<string> t4 = new List<string>();
		List<string> t5 = new List<string>();
		List<string> t6 = new List<string>();
		List<string> t7 = new List<string>();
		List<string> t8 = new List<string>();
		List<string> t9 = new List<string>();
		List<string> t10 = new List<string>();
		List<string> t11 = new List<string>();
		List<string> t12 = new List<string>();
		List<string> t13 = new List<string>();
		List<string> t14 = new List<string>();
		List<string> t15 = new List<string>();
		List<string> t16 = new List<string>();
		List<string> t17 = new List<string>();
		List<string> t18 = new List<string>();
		List<string> t19 = new List<string>();

		/// <summary>
		/// Item lists for the teacher buttons, in the same format, where the last part holds a
		/// subject code.
		/// </summary>
		List<string> tj0 = new List<string>();
		List<string> tj1 = new List<string>();
		List<string> tj2 = new List<string>();
		List<string> tj3 = new List<string>();
		List<string> tj4 = new List<string>();
		List<string> tj5 = new List<string>();
		List<string> tj6 = new List<string>();
		List<string> tj7 = new List<string>();
		List<string> tj8 = new List<string>();
		List<string> tj9 = new List<string>();
		List<string> tj10 = new List<string>();
		List<string> tj11 = new List<string>();
		List<string> tj12 = new List<string>();
		List<string> tj13 = new List<string>();
		List<string> tj14 = new List<string>();
		List<string> tj15 = new List<string>();
		List<string> tj16 = new List<string>();
		List<string> tj17 = new List<string>();
		List<string> tj18 = new List<string>();
		List<string> tj19 = new List<string>();

		/// <summary>
		/// Class data read from setting_ban and handed unchanged to the edit dialog.
		/// </summary>
		List<string>[] baninfo = null;

		/// <summary>
		/// Set by edits, renames, clears, teacher imports and temp-file recovery. ischanged returns
		/// it to decide whether closing or cancelling asks first.
		/// </summary>
		bool dbchanged = false;

		/// <summary>
		/// tt[g][k] is the list for button btt[g][k]. set_arrlist builds both jagged arrays, so a
		/// group g and an index k address a button and its list together.
		/// </summary>
		List<string>[] tt1 = null;
		List<string>[] tt2 = null;
		List<string>[][] tt = null;

		/// <summary>
		/// Button arrays aligned index by index with tt1, tt2 and tt.
		/// </summary>
		Button[] btt0 = null;
		Button[] btt1 = null;
		Button[][] btt = null;

		/// <summary>
		/// Index of the button shown in dataGridView1, or -1 when a whole-group or combined view is
		/// shown.
		/// </summary>
		int loadidx = -1;

		const string RegRoot = @"Software\BelbeVel\SchoolMaster\2012";
		/// <summary>
		/// Recovery file in the working directory. It is written as UTF-8 when an upload fails and
		/// is deleted after each start.
		/// </summary>
		string tempfile = "tukbulsil_temp";
		/// <summary>
		/// Used both as the server file name under 'now/' and as the local Unicode copy that every
		/// save writes and the restore button reads back.
		/// </summary>
		string webfilename = "tukbulsil";

		/// <summary>
		/// Set once the user has already decided about unsaved data, so FormClosing does not ask
		/// again.
		/// </summary>
		bool goclose = false;
		/// <summary>
		/// Button last right-clicked or clicked while unnamed; the rename and clear menu items act
		/// on it.
		/// </summary>
		Button rightclick = null;

		/// <summary>
		/// Group chosen for a cell edit; in the combined view pop_selectall supplies it.
		/// </summary>
		int allselect = 0;
		/// <summary>
		/// Which groups the all view shows when loadidx is -1: -1 for both, 0 for rooms, 1 for
		/// teachers.
		/// </summary>
		int jjall = -1;

		/// <summary>
		/// Registry key under the current user that holds window position, size and the maximized
		/// flag.
		/// </summary>
		string RegSetting = @"Software\BelbeVel\SchoolMaster\2012\tukbulsil";

		public Form1() {
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			// The icon file is read relative to the working directory.
			this.Icon = new Icon("smico6.i");
		}
		public Form1(int anyok) {
		}

		#region ---------------- 시수가져오기 공용 property ------------------------
		/// <summary>
		/// Exposes the selected group index; set_webnow reads the same field to choose a section.
		/// </summary>
		public int Ee_Jj {
			get { return jj; }
			set { jj = value; }
		}
		#endregion

		#region ----------------- 폼 이벤트 ---------------------------------
		/// <summary>
		/// Order matters: window geometry is restored before the form appears, and set_arrlist must
		/// run before Shown fills the buttons through btt and tt.
		/// </summary>
		void Form1_Load(object sender, EventArgs e) {
			load_regi();
			load_ini();
			set_arrlist();
			set_image();
			set_tooltip();
		}
		private void set_tooltip() {
			toolTip1.SetToolTip(button7, "시간 중복이 허용되는 전담명을 설정할 수 있습니다.");
			toolTip1.SetToolTip(button6, "작년에 설정한 내용을 불러올 수 있습니다.");
			toolTip1.SetToolTip(button8, "전담교사가 직접 등록한 시간표를 불러올 수 있습니다.");
			toolTip1.SetToolTip(button5, "이전 자료로 되돌릴 수 있습니다.");
		}
		void Form1_Shown(object sender, EventArgs e) {
			// 반드시 폼이 모두 실행되어 크기가 정해진 후에 인터넷에서 자료를 불러와야 함.
			// 폼 크기 등이 잘못이되면 특별실이 생성되는 항목까지 변경됨.
			button_all.BackColor = Color.Yellow;
			// The form starts in the combined view with button_all highlighted.
			clickname = button_all.Text;

			// Without a logged-in connection the form closes at once, before any data is loaded.
			if (!new smhamsu.Class1().loginuserok(true)) {
				show_popup_message("본 기능은 컴퓨터가 인터넷에 연결되어야 합니다." +
								   "\r\n인터넷연결을 확인하신 후에 다시 시도해 보세요.",
								   kjuclass.Form1.image_selection.X);
				this.Close();
				return;
			} else {
				// load_webdata fills the buttons, the lists and both grids. baninfo is loaded
				// after it and is only needed when a cell is edited.
				load_webdata();
				load_and_set_baninfo();
			}

			// Warns separately for each group whose buttons all have empty captions.
			check_emptyname();

			// Deleted on every start, whether its content was recovered into webnn or declined, so
			// the same recovery prompt does not appear again.
			File.Delete(tempfile);
			webnn_origin = webnn;

			// 최초 자료를 불러와서 setting 한 다음부터 변경될 수 있으니 반드시
			// 창이 모두 실행되어 크기가 정해진 상태에서 실행해야 함
			
		}
		/// <summary>
		/// Offers to reload text saved by a failed upload. Yes replaces webnn, marks the data
		/// changed and returns true so load_webdata skips the download. No and Cancel both leave
		/// webnn alone.
		/// </summary>
		bool load_tempfile() {
			bool retval = false;
			if (File.Exists(tempfile)) {
				kjuclass.Form1 p = new kjuclass.Form1(2, true,
												  "이전에 작업하였지만 저장시키지 못한 내용이 있습니다. 이전 작업 내용을 불러올까요?" +
												  "\r\n《아니오》를 선택하면 이전에 작업하던 내용은 지워집니다.",
												  "예", "아니오", "취소",
												  kjuclass.Form1.poptext_aligion.CenterCenter) {
					kju_margin_x = 20,
					kju_image_view = true,
					kju_image_size = new Size(40, 40),
					kju_image = kjuclass.Form1.image_selection.Warning01,
					kju_Parent_location = this.Location,
					kju_Parent_size = this.Size,
					kju_X_move = -10,
				};
				DialogResult dr = p.ShowDialog();
				if (dr == DialogResult.Yes) {
					webnn = get_fromfile(tempfile);
					retval = true;
					dbchanged = true;
				} else if (dr == DialogResult.No) {
				} else if (dr == DialogResult.Cancel) {
				}
				p.Dispose();			
			}
			return retval;
		}

		/// <summary>
		/// Reads the whole file as UTF-8, the default encoding of the StreamWriter that writes
		/// tempfile. Its caller checks that the file exists.
		/// </summary>
		private string get_fromfile(string urll) {
			StreamReader sr = new StreamReader(urll, Encoding.UTF8);
			string nn = sr.ReadToEnd();
			sr.Close();
			return nn;
		}

		private void check_emptyname() {
			string allname = "";
			foreach(Button bt in btt0) {
				allname += bt.Text;
			}
			if (allname == "") {
				show_popup_message("특별실 이름이 설정되지 않았습니다. 특별실 버튼을 우클릭하여 특별실 명을 설정하세요",
								   kjuclass.Form1.image_selection.Check);
			}
			allname = "";
			foreach(Button bt in btt1) {
				allname += bt.Text;
			}
			if (allname == "") {
				show_popup_message("전담교사 이름이 설정되지 않았습니다. 전담교사 버튼을 우클릭하여 전담교사 명을 설정하세요",
								   kjuclass.Form1.image_selection.Check);
			}
		}

		/// <summary>
		/// No returns before save_regi and save_ini, so geometry and the notify flag are stored
		/// only when the data was saved or unchanged. Cancel stores them even though the form stays
		/// open.
		/// </summary>
		void Form1_FormClosing(object sender, FormClosingEventArgs e) {
			
			if (ischanged() && !goclose) {
				kjuclass.Form1 p = new kjuclass.Form1(3, true,
												  "데이터가 변경되었습니다. 저장하시겠습니까?",
												  "예", "아니오", "취소",
												  kjuclass.Form1.poptext_aligion.CenterCenter) {
					kju_margin_x = 20,
					kju_image_view = true,
					kju_image_size = new Size(40, 40),
					kju_image = kjuclass.Form1.image_selection.Warning01,
					kju_Parent_location = this.Location,
					kju_Parent_size = this.Size,
					kju_X_move = -10,
				};
				DialogResult dr = p.ShowDialog();
				p.Dispose();
				// Yes uploads before the form closes, and goclose prevents a second prompt.
				if (dr == DialogResult.Yes) {
					// 자료를 웹서버에 저장시키기
					save_file_upload_web();
					// 자료를 저장시키는 버튼을 실행시키지 않고 종료시키면 col을 바꾸지 않았을때 변경되었다고 메시지가 표시됨
					goclose = true;
				} else if (dr == DialogResult.No) {
					goclose = true;
					return;
				} else if (dr == DialogResult.Cancel) {
					e.Cancel = true;
				}
			}
			save_regi();
			save_ini();

		}
		/// <summary>
		/// After closing, it tries to start ssmain_adm.dll from the working directory as a process;
		/// any failure is ignored.
		/// </summary>
		void Form1_FormClosed(object sender, FormClosedEventArgs e) {
			try {
				string filenn = "ssmain_adm.dll";
				Process pss = new Process() {
					StartInfo = { FileName = filenn, UseShellExecute = false }
				};
				pss.Start();
			} catch { }
		}

		/// <summary>
		/// Creates a setting_ban form only to read its class data, then disposes it.
		/// </summary>
		private void load_and_set_baninfo() {
			setting_ban.Form1 s = new setting_ban.Form1(1);
			baninfo = s.get_baninfo();
			s.Dispose();
		}

		/// <summary>
		/// Binds the individually named designer controls into indexable arrays, so index k of btt0
		/// pairs with t_k and index k of btt1 pairs with tj_k.
		/// </summary>
		private void set_arrlist() {
			tt1 = new List<string>[] {t0, t1, t2, t3, t4, t5, t6, t7, t8,
				t9, t10, t11, t12, t13, t14, t15, t16, t17, t18, t19};
			tt2 = new List<string>[] { tj0, tj1, tj2, tj3, tj4, tj5, tj6, tj7, tj8,
				tj9, tj10, tj11, tj12, tj13, tj14, tj15, tj16, tj17, tj18, tj19};
			tt = new List<string>[][] { tt1, tt2 };
			
			btt0 = new Button[] { button_0, button_1, button_2, button_3, button_4, button_5, button_6,
				button_7, button_8, button_9, button_10, button_11, button_12, button_13, button_14, button_15,
				button_16, button_17, button_18, button_19};

			btt1 = new Button[] { buttonj_0, buttonj_1, buttonj_2, buttonj_3, buttonj_4,
				buttonj_5, buttonj_6, buttonj_7, buttonj_8, buttonj_9,
				buttonj_10, buttonj_11, buttonj_12, buttonj_13, buttonj_14, buttonj_15,
				buttonj_16, buttonj_17, buttonj_18, buttonj_19};

			btt = new Button[][] { btt0, btt1 };
		}

		/// <summary>
		/// A recovered temp file takes priority over the server copy.
		/// </summary>
		private void load_webdata() {
			if (!load_tempfile()) {
				webnn = load_tukbulsil_webdb();
			}

			// 'ロ' and an 'Http404_error' prefix both mean the download failed, and the length test
			// keeps Substring away from short text. In either case the grid is drawn from empty
			// lists.
			if (webnn == "ロ" || webnn.Length > 50 && webnn.Substring(0, 13) == "Http404_error") {
				show_popup_message("웹서버로부터 특별실관련 자료를 내려받는 데 실패했습니다." +
								   "\r\n인터넷 연결을 확인하신 후에 다시 시도해 보세요.",
								   kjuclass.Form1.image_selection.X);
				webnn = "";
				load_datagridview();
				return;
			}
			// '#0' means the server holds no file yet.
			if (webnn == "#0") {
				webnn = "";
				load_datagridview();
				return;
			}

			// Text without the separator leaves the buttons, lists and grid as they were. Only the
			// first two parts of the split are used.
			if (webnn.Contains("ム")) {
				string[] ss = webnn.Split(new char[] { 'ム' });
				webnn0 = ss[0];
				webnn1 = ss[1];
				// set_list appends into the lists, which are still empty on this first load.
				set_webnow();
				set_list();
				load_datagridview();
			}
		}

		/// <summary>
		/// Copies the section that belongs to the current group into webnow.
		/// </summary>
		private void set_webnow() {
			if (jj == 0) {
				webnow = webnn0;
			} else {
				webnow = webnn1;
			}
		}

		/// <summary>
		/// Appends to the lists without clearing them, so every later caller runs tt_list_clear
		/// first.
		/// </summary>
		private void set_list() {
			string[] tts = new string[] { webnn0, webnn1 };
			for (int y = 0; y < btt.Length; y++) {
				foreach (Button nn in btt[y]) {
					nn.Text = "";
				}
				// Entry k lands on button k and its list, so entries past the 20th are not
				// loaded. Splitting "nameヲitemsヲ" on ヲ leaves the items at index 1. An entry with
				// no items adds one empty string, which the five-part checks elsewhere skip.
				string[] nng = tts[y].Split(new char[] { 'コ' });
				for (int k = 0; k < nng.Length && k < btt[y].Length; k++) {
					if (nng[k] != "") {
						string[] aaa = nng[k].Split(new char[] { 'ヲ' });
						btt[y][k].Text = aaa[0];
						foreach (string pp in aaa[1].Split(new char[] { 'レ' })) {
							tt[y][k].Add(pp);
						}
					}
				}
			}

			// Supplies default names when a whole group came back unnamed.
			set_bintt();

		}

		#endregion

		#region --------------- 리스트 설정하기 ------------------------------
		/// <summary>
		/// Redraws the main grid from the lists for the current view, then refreshes the totals and
		/// runs the clash check, which may show a popup.
		/// </summary>
		void load_datagridview() {
			dataGridView1.Rows.Clear();
			if (loadidx == -1) {
				load_datagridview_all();
			} else {
				load_datagridview(loadidx);
			}
			dataGridView1.ClearSelection();

			set_totalinfo();

			search_jungbok(true);
		}

		/// <summary>
		/// Shows one button's items, each placed by its day (column) and period (row). A period
		/// outside 1 to 8, or one that is not a number, makes the indexing fail. Items with fewer
		/// than five parts are skipped, and nothing is shown while the button has no name.
		/// </summary>
		void load_datagridview(int idx) {

			List<string> m1 = new List<string>();
			List<string> m2 = new List<string>();
			List<string> m3 = new List<string>();
			List<string> m4 = new List<string>();
			List<string> m5 = new List<string>();
			List<string> m6 = new List<string>();
			List<string>[] m = new List<string>[] { m1, m2, m3, m4, m5, m6 };

			foreach (List<string> ms in m) {
				for (int r = 0; r < 8; r++) {
					ms.Add("");
				}
			}

			label1.Text = "< " + btt[jj][idx].Text + " >";

			// Sorting changes the stored order, so entries inside a cell and in the saved text
			// follow sorted order.
			tt[jj][idx].Sort();
			foreach (string ss in tt[jj][idx]) {
				string[] nn = ss.Split(new char[] { '_' });
				if (nn.Length >= 5 && btt[jj][idx].Text != "") {
					int jeedd = int.Parse(nn[1]) - 1;
					// Several items in the same slot are appended to that cell's text, one per
					// line.
					m[get_yuilidx(nn[0])][jeedd] = get_tnae_all(m[get_yuilidx(nn[0])][jeedd], nn, btt[jj][idx].Text, "");
				}
			}
			for (int r = 0; r < 8; r++) {
				dataGridView1.Rows.Add(new object[] { m1[r], m2[r], m3[r], m4[r], m5[r], m6[r] });
				dataGridView1.Rows[r].HeaderCell.Value = (r + 1).ToString() + "교시";
			}
		}

		/// <summary>
		/// Builds the combined view: room items are prefixed ◆ and teacher items ▣, selected by
		/// jjall. Rooms are drawn first, so in a shared cell the room lines come before the teacher
		/// lines.
		/// </summary>
		void load_datagridview_all() {

			List<string> m1 = new List<string>();
			List<string> m2 = new List<string>();
			List<string> m3 = new List<string>();
			List<string> m4 = new List<string>();
			List<string> m5 = new List<string>();
			List<string> m6 = new List<string>();
			List<string>[] m = new List<string>[] { m1, m2, m3, m4, m5, m6 };

			foreach (List<string> ms in m) {
				for (int r = 0; r < 8; r++) {
					ms.Add("");
				}
			}
			if (jjall == -1) {
				label1.Text = "< 전 체 >";
			} else if (jjall == 0) {
				label1.Text = "< 특별실 전체 >";
			} else if (jjall == 1) {
				label1.Text = "< 전담 전체 >";
			}

			if (jjall == -1 || jjall == 0) {
				for (int yy = 0; yy < tt[0].Length; yy++) {
					tt[0][yy].Sort();
					foreach (string ss in tt[0][yy]) {
						string[] nn = ss.Split(new char[] { '_' });
						if (nn.Length >= 5 && btt[0][yy].Text != "") {
							int jeedd = int.Parse(nn[1]) - 1;
							m[get_yuilidx(nn[0])][jeedd] = get_tnae_all(m[get_yuilidx(nn[0])][jeedd], nn, btt[0][yy].Text, "◆");
						}
					}
				}
			}

			if (jjall == -1 || jjall == 1) {
				for (int yy = 0; yy < tt[1].Length; yy++) {
					tt[1][yy].Sort();
					foreach (string ss in tt[1][yy]) {
						string[] nn = ss.Split(new char[] { '_' });
						if (nn.Length >= 5 && btt[1][yy].Text != "") {
							int jeedd = int.Parse(nn[1]) - 1;
							m[get_yuilidx(nn[0])][jeedd] = get_tnae_all(m[get_yuilidx(nn[0])][jeedd], nn, btt[1][yy].Text, "▣");
						}
					}
				}
			}

			for (int r = 0; r < 8; r++) {
				dataGridView1.Rows.Add(new object[] { m1[r], m2[r], m3[r], m4[r], m5[r], m6[r] });
				dataGridView1.Rows[r].HeaderCell.Value = (r + 1).ToString() + "교시";
			}
		}

		/// <summary>
		/// Builds one display line and appends it to the cell text n1. Example: nn =
		/// {'월','3','5','2',''} with tname '과학실', head '' and jj 0 gives '◆ 과학실-5-2'; a subject 'X'
		/// gives '◆ 과학실-5-2-X'. When the first teacher line joins a cell that holds only room
		/// lines, a blank line is placed between them.
		/// </summary>
		private string get_tnae_all(string n1, string[] nn, string tname, string head) {
			string aa = "◆ ";
			if (jj == 1) {
				aa = "▣ ";
			}
			if (head != "") {
				aa = head + " ";
			}
			string bb = tname + "-";
			if (nn[4] == "") {
				bb += nn[2] + "-" + nn[3];
			} else {
				bb += nn[2] + "-" + nn[3] + "-" + nn[4];
			}
			string cc = "\r\n";
			if (head == "▣") {
				if (n1.Contains("◆") && !n1.Contains("▣")) {
					cc += cc;
				}
			}
			if (n1 == "") {
				return aa + bb;
			} else {
				return n1 + cc + aa + bb;
			}
		}

		/// <summary>
		/// Collects same-time clashes and returns them. The color of button1 always follows the
		/// result, whether or not a popup is shown.
		/// </summary>
		private List<string> search_jungbok(bool showmessage) {

			List<string> jungbok = new List<string>();
			List<string> jungbok2 = new List<string>();
			List<string> jungbok3 = new List<string>();
			// Room items do not contain the room name, so an identical string in two room lists
			// means one class is booked into two rooms in the same slot. For example, '월_1_3_2_'
			// under two rooms adds both lines. jungbok3 and jungbok2 stay index-aligned.
			for (int yy = 0; yy < tt[0].Length; yy++) {
				if (btt[0][yy].Text != "") {
					foreach (string ss in tt[0][yy]) {
						string[] nn = ss.Split(new char[] { '_' });
						if (nn.Length >= 5) {
							string newaa = "◆특별실: " + nn[0] + "요일-" + nn[1] + "교시 (" + nn[2] + "학년 " + nn[3] + "반) " + btt[0][yy].Text;
							int idx = jungbok3.IndexOf(ss);
							if (idx == -1) {
								jungbok3.Add(ss);
								jungbok2.Add(newaa);
							} else {
								if (!jungbok.Contains(jungbok2[idx])) {
									jungbok.Add(jungbok2[idx]);
								}
								if (!jungbok.Contains(newaa)) {
									jungbok.Add(newaa);
								}
							}
						}
					}
				}
			}

			List<string> tj_1 = new List<string>();
			List<string> tj_2 = new List<string>();
			List<string> tj_3 = new List<string>(100);
			List<string> tj_4 = new List<string>(100);
			Dictionary<string, string> tj_5 = new Dictionary<string, string>(100);
			// Unnamed teacher buttons and exempt names are skipped. The key name_day_period flags
			// a teacher booked twice in one slot, even for different classes.
			for (int yy = 0; yy < tt[1].Length; yy++) {
				if (btt[1][yy].Text != "" && !okjungbok.Contains(btt[1][yy].Text)) {
					foreach (string ss in tt[1][yy]) {
						if (ss.Length > 3) {
							string[] nn = ss.Split(new char[] { '_' });
							if (nn.Length >= 5) {
								string newaa = "▣전담: " + nn[0] + "요일-" + nn[1] + "교시 (" 
											   + btt[1][yy].Text + ") "
											   + nn[2] + "학년 " + nn[3] + "반-" + smhamsu.Class1.convert_tolongname(nn[4]);
								string newbb = btt[1][yy].Text + "_" + nn[0] + "_" + nn[1];
								int idx = tj_2.IndexOf(newbb);
								if (idx == -1) {
									tj_2.Add(newbb);
									tj_1.Add(newaa);
								} else {
									if (!jungbok.Contains(tj_1[idx])) {
										jungbok.Add(tj_1[idx]);
									}
									if (!jungbok.Contains(newaa)) {
										jungbok.Add(newaa);
									}
								}

								// 전담과목별로 동시에 가르치는 대상 학급 찾기
								string newbb2 = nn[0] + "-" + nn[1] + "-" + nn[2] + "-" + nn[3];
								// tj_3 and tj_4 are index-aligned and record the first teacher
								// found for a class in a slot. Any later teacher for the same
								// class and slot is appended under a single ● line in tj_5.
								idx = tj_3.IndexOf(newbb2);
								if (idx == -1) {
									tj_3.Add(newbb2);
									tj_4.Add(btt[1][yy].Text);
								} else {
									string newaa2 = "● (" + nn[0] + "-" + nn[1] + "교시) " + nn[2] + "학년 " + nn[3] + "반";
									if (tj_5.ContainsKey(newaa2)) {
										tj_5[newaa2] += ", " + btt[1][yy].Text;
									} else {
										tj_5.Add(newaa2, tj_4[idx] + ", " + btt[1][yy].Text);
									}
								}
							}
						}
					}
				}
			}
			if (tj_5.Count > 0) {
				foreach (KeyValuePair<string, string> kvp in tj_5) {
					string aa = kvp.Key + " ▶ " + kvp.Value;
					jungbok.Add(aa);
				}
			}

			// The popup appears only when requested and when auto-notify is checked.
			if (showmessage) {
				if (checkBox1.Checked) {   // 불필요한 알림시도 무한반복하지 않기 위해
					if (jungbok.Count > 0) {
						string allmsg = "";
						foreach (string ss in jungbok) {
							allmsg += ss + "\r\n";
						}
						show_popup_message("같은 시간에 중복된 내용이 있습니다. 아래 내용을 확인해 보시기 바랍니다.\r\n\r\n" + allmsg
										   , kjuclass.Form1.image_selection.X);
					}
				}
			}

			if (jungbok.Count > 0) {
				button1.BackColor = Color.Fuchsia;
				button1.ForeColor = Color.White;
			} else {
				button1.BackColor = Color.WhiteSmoke;
				button1.ForeColor = Color.Black;
			}
			return jungbok;
		}

		/// <summary>
		/// Lists names used by more than one button in the same group. This matters because
		/// get_idxx maps a name back to the first matching button, so a duplicate's items move to
		/// that button on the next grid save.
		/// </summary>
		private List<string> search_jungbok_name(bool showmessage) {

			List<string> jungbok = new List<string>();

			List<string> newname0 = new List<string>();
			for (int yy = 0; yy < btt[0].Length; yy++) {
				string tnn = btt[0][yy].Text;
				if (tnn != "") {
					if (!newname0.Contains(tnn)) {
						newname0.Add(tnn);
					} else {
						jungbok.Add("◆ " + tnn);
					}
				}
			}

			List<string> newname1 = new List<string>();
			for (int yy = 0; yy < btt[1].Length; yy++) {
				string tnn = btt[1][yy].Text;
				if (tnn != "" && !okjungbok.Contains(tnn)) {
					if (!newname1.Contains(tnn)) {
						newname1.Add(tnn);
					} else {
						jungbok.Add("▣ " + tnn);
					}

				}
			}

			if (showmessage) {
				if (jungbok.Count > 0) {
					string allmsg = "";
					foreach (string ss in jungbok) {
						allmsg += ss + "\r\n";
					}
					show_popup_message("아래와 같이 중복된 이름이 설정되었습니다. 중복된 이름을 수정하시기 바랍니다.\r\n\r\n" + allmsg
									   , kjuclass.Form1.image_selection.X);
				}
			}
			return jungbok;
		}

		/// <summary>
		/// Fills six default names when every button in a group is empty; a group with any name is
		/// left as it is.
		/// </summary>
		private void set_bintt() {
			string tname = "";
			for (int yy = 0; yy < btt[0].Length; yy++) {
				tname += btt[0][yy].Text;
			}
			if (tname == "") {
				btt[0][0].Text = "과학실";
				btt[0][1].Text = "운동장";
				btt[0][2].Text = "체육관";
				btt[0][3].Text = "음악실";
				btt[0][4].Text = "컴퓨터실";
				btt[0][5].Text = "어학실";
			}

			tname = "";
			for (int yy = 0; yy < btt[1].Length; yy++) {
				tname += btt[1][yy].Text;
			}
			if (tname == "") {
				btt[1][0].Text = "전담1";
				btt[1][1].Text = "전담2";
				btt[1][2].Text = "전담3";
				btt[1][3].Text = "전담4";
				btt[1][4].Text = "전담5";
				btt[1][5].Text = "전담6";
			}
		}
		#endregion

		#region ------------------ 웹서버 DB 관련 함수 ----------------------------

		// 특별실 자료를 웹에서 불러오기
		// return => #0 : 없음, ロ : 에러 발생
		public string load_tukbulsil_webdb() {
			// Reads the file 'now/' plus webfilename. Per the comment above, '#0' means nothing is
			// stored and 'ロ' means an error, which is what load_webdata checks for.
			web_hamsu.Form1 h = new web_hamsu.Form1(1);
			string nae = h.read_web_textfile_nae("now/" + webfilename);
			h.Dispose();
			return nae;
		}

		// 웹서버에 저장시키기
		private bool upload_webnae(string nn) {
			// Overwrites the server file with the text in webnn and returns the success flag.
			web_hamsu.Form1 h = new web_hamsu.Form1(1);
			bool ok = h.edit_web_textfile("now/" + webfilename, webnn);
			h.Dispose();
			return ok;
		}

		#endregion
		#region --------------------- 보조 함수 ----------------------------
		/// <summary>
		/// Maps a day character to a grid column. Any value other than the five weekdays, Saturday
		/// included, gives column 5.
		/// </summary>
		private int get_yuilidx(string yy) {
			if (yy == "월") {
				return 0;
			} else if (yy == "화") {
				return 1;
			} else if (yy == "수") {
				return 2;
			} else if (yy == "목") {
				return 3;
			} else if (yy == "금") {
				return 4;
			} else {
				return 5;
			}
		}
		#endregion
		#region ------------------ 레지스트리 설정 함수 ----------------------------
		//프로그램 설정 저장하기
		private void save_regi() {
			// A minimized window does not report its normal position and size, so nothing is
			// stored in that state.
			if (WindowState == FormWindowState.Minimized) {
				return;
			}
			try {
				// 원하는 경로에 키를 생성합니다. 
				RegistryKey itKey = Registry.CurrentUser.OpenSubKey(RegSetting, true);
				if (itKey == null) {
					itKey = Registry.CurrentUser.CreateSubKey(RegSetting);
				}

				int x = 10;
				int y = 10;
				try { x = Location.X; y = Location.Y; } catch { x = 10; y = 10; }
				itKey.SetValue("positionX", x, RegistryValueKind.DWord);
				itKey.SetValue("positionY", y, RegistryValueKind.DWord);

				itKey.SetValue("sizeX", Width, RegistryValueKind.DWord);
				itKey.SetValue("sizeY", Height, RegistryValueKind.DWord);

				//화면 최대화 크기 여부
				if (WindowState == FormWindowState.Maximized) {
					itKey.SetValue("max", 1, RegistryValueKind.DWord);
				} else {
					itKey.SetValue("max", 0, RegistryValueKind.DWord);
				}

				itKey.Close();
			} catch {	}
		}

		//시작할때 지난 레지스트리 값 불러오기
		private void load_regi() {

			// Missing or malformed values are ignored group by group by the empty catch blocks,
			// which keep the designer defaults.
			RegistryKey itKey = Registry.CurrentUser.OpenSubKey(RegSetting);
			if (itKey != null) {
				int screen_w = Screen.PrimaryScreen.Bounds.Width;
				int screen_h = Screen.PrimaryScreen.Bounds.Height;
				try {
					int x = 10;
					int y = 10;

					string xx = itKey.GetValue("positionX").ToString();
					string yy = itKey.GetValue("positionY").ToString();
					// Values of five or more characters, such as '-32000', are not parsed, and the
					// default 10,10 is used instead.
					if (xx.Length < 5 && yy.Length < 5) {
						x = int.Parse(xx);
						y = int.Parse(yy);
					}
					// The position is applied only if its top-left corner is within the primary
					// screen's width and height; otherwise the form is centered on its parent.
					if (x < screen_w && y < screen_h) {
						this.StartPosition = FormStartPosition.Manual;
						Location = new Point(x, y);
					} else {
						this.StartPosition = FormStartPosition.CenterParent;
					}
				} catch { }
				try {
					string xx = itKey.GetValue("sizeX").ToString();
					string yy = itKey.GetValue("sizeY").ToString();
					int ww = this.Width;
					int hh = this.Height;
					if (xx.Length < 5 && yy.Length < 5) {
						ww = int.Parse(xx);
						hh = int.Parse(yy);
					}
					// The size is restored only when each side is over 100 and smaller than the
					// primary screen.
					if (ww < screen_w && hh < screen_h && ww > 100 && hh > 100) {
						Size = new Size(ww, hh);
					}
				} catch { }
				try {
					// The DWORD is read back as a boxed int; a missing value throws and is
					// ignored.
					if ((int)itKey.GetValue("max") == 1) {
						WindowState = FormWindowState.Maximized;
					}
				} catch { }
				itKey.Close();
			}
		}

		#endregion

		#region ------------------ 팝업 메시지박스 -----------------------
		/// <summary>
		/// Shows a one-button message with the given icon, positioned relative to this form; the
		/// dialog result is not used.
		/// </summary>
		private void show_popup_message(string aa, kjuclass.Form1.image_selection icon) {
			kjuclass.Form1 p = new kjuclass.Form1(1, true,
												  aa,
												  "확 인", "아니오", "취소",
												  kjuclass.Form1.poptext_aligion.CenterCenter) {
				kju_margin_x = 20,
				kju_image_view = true,
				kju_image_size = new Size(40, 40),
				kju_image = icon,
				kju_Parent_location = this.Location,
				kju_Parent_size = this.Size,
				kju_X_move = -10
			};

			DialogResult dr = p.ShowDialog();
			if (dr == DialogResult.Yes) {
			} else if (dr == DialogResult.No) {
			} else if (dr == DialogResult.Cancel) {
			}
			p.Dispose();
		}
		#endregion

		/// <summary>
		/// Click handler shared by all twenty room buttons. An unnamed button first asks for a
		/// name; declining shows a reminder and leaves the view unchanged.
		/// </summary>
		void button_0_Click(object sender, EventArgs e) {
			jj = 0;
			Button bt = (Button)sender;
			if (bt.Text == "") {
				rightclick = bt;
				pop_bottonname ppp = new pop_bottonname();
				ppp.Ee_jj = jj.ToString();
				ppp.Ee_nn = rightclick.Text;
				if (ppp.ShowDialog() == DialogResult.OK) {
					rightclick.Text = ppp.Ee_nn;
					set_clickbuttom(0, rightclick);
					clickname = rightclick.Text;
					return;
				} else {
					if (jj == 0) {
						show_popup_message("해당 시간을 배정하려면 특별실명을 먼저 등록해야 합니다.",
										   kjuclass.Form1.image_selection.Check);
					} else {
						show_popup_message("해당 시간을 배정하려면 전담명을 먼저 등록해야 합니다.",
										   kjuclass.Form1.image_selection.Check);
					}
					return;
				}
			}
			clickname = bt.Text;
			set_clickbuttom(0, bt);
		}

		/// <summary>
		/// Switches the main grid to one button or, when jjj is -1, to the all view. The button
		/// index comes from the control name, so 'buttonj_12' split on '_' gives 12. Colors are
		/// reset for both groups and the three all-view buttons before bt is highlighted.
		/// </summary>
		private void set_clickbuttom(int jjj, Button bt) {

			label1.Text = "< " + bt.Text + " >";

			if (jjj == -1) {
				loadidx = -1;
			} else {
				jj = jjj;
				string[] nn = bt.Name.Split(new char[] { '_' });
				loadidx = int.Parse(nn[1]);
			}
			// The grid is reloaded before the colors change, so the view and totals already
			// reflect the new selection.
			load_datagridview();

			foreach (Button bt_0 in btt0) {
				bt_0.BackColor = Color.LavenderBlush;
			}
			foreach (Button bt_1 in btt1) {
				bt_1.BackColor = Color.PapayaWhip;
			}
			button_all.BackColor
				= button_all0.BackColor
				= button_all1.BackColor = Color.FromArgb(255, 192, 192);
			bt.BackColor = Color.Yellow;
		}

		/// <summary>
		/// Only '0' unchecks auto-notify; a missing or different value checks it. CheckedChanged
		/// fires only on a real change and searches only when checked, so this runs before
		/// set_arrlist without touching the lists.
		/// </summary>
		private void load_ini() {
			string aa = inicls.IniControl.getIni(".\\smm.ini",
											 "tukbulsil", "jungbokinfo");
			if (aa == "0") {
				checkBox1.Checked = false;
			} else {
				checkBox1.Checked = true;
			}

			string okjun = inicls.IniControl.getIni(".\\smm.ini",
											 "tukbulsil", "jungbokok");

			// A value of 'error' is skipped; otherwise the comma-separated names become the
			// exemption list.
			if (okjun != "error") {
				foreach (string tjj in okjun.Split(',')) {
					if (tjj != "") {
						okjungbok.Add(tjj);
					}
				}
			}

		}

		/// <summary>
		/// Stores only the notify flag; button7_Click writes the exemption list.
		/// </summary>
		private void save_ini() {
			string aa = "0";
			if (checkBox1.Checked) {
				aa = "1";
			}
			inicls.IniControl.setIni(".\\smm.ini",
											 "tukbulsil", "jungbokinfo", aa);
		}

		/// <summary>
		/// Shows every room item and every teacher item together.
		/// </summary>
		void button4_Click(object sender, EventArgs e) {
			jjall = -1;
			Button bt = (Button)sender;
			set_clickbuttom(-1, bt);
			clickname = bt.Text;
		}

		/// <summary>
		/// Opens the slot editor for a single selected cell. The day and period come from the
		/// column and row: column 2, row 3 gives '수-4'.
		/// </summary>
		void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e) {
			if (e.ColumnIndex < 0 || e.RowIndex < 0) {
				return;
			}
			if (dataGridView1.SelectedCells.Count != 1) {
				return;
			}
			int idxr = dataGridView1.SelectedCells[0].RowIndex;
			int idxc = dataGridView1.SelectedCells[0].ColumnIndex;
			if (idxr < 0 || idxc < 0) {
				return;
			}

			allselect = jj;
			// Only the combined view asks which group the edit belongs to; cancelling aborts the
			// edit.
			if (loadidx == -1 && jjall == -1) {
				pop_selectall ss = new pop_selectall();

				if (ss.ShowDialog() == DialogResult.OK) {
					allselect = ss.Ee_nn;
				} else {
					return;
				}
			}

			int jeed = idxr + 1;
			string nn = dataGridView1[idxc, idxr].FormattedValue.ToString();

			pop_edittime ptime = new pop_edittime();
			string oldnn = nn;
			ptime.Ee_nn = nn;
			ptime.Ee_jj = allselect.ToString();
			ptime.Ee_baninfo = baninfo;
			ptime.Ee_yycc = get_yuil_fromidx(idxc) + "-" + jeed.ToString();
			// In a group view the dialog gets that group's names to choose from; in a button view
			// it gets only the clicked caption.
			if (loadidx == -1) {
				ptime.Ee_tt = get_ttnamelist(allselect);				
			} else {
				ptime.Ee_name = clickname;
			}
			ptime.Ee_tt2 = get_ttnamelist(0);
			// On OK the cell receives the dialog's text as is, and save_datagrid_to_list must then
			// be able to parse it.
			if (ptime.ShowDialog() == DialogResult.OK) {
				dataGridView1[idxc, idxr].Value = ptime.Ee_nn;
				if (oldnn != ptime.Ee_nn) {
					dbchanged = true;
				}
				// The whole grid is reparsed into the lists, even when the text did not change.
				save_datagrid_to_list();
				set_totalinfo();
				search_jungbok(true);
			}
		}

		/// <summary>
		/// Captions of a group's named buttons, in button order.
		/// </summary>
		private List<string> get_ttnamelist(int j) {
			List<string> tnn = new List<string>();
			for (int kk = 0; kk < btt[j].Length; kk++) {
				string ttt = btt[j][kk].Text;
				if (ttt != "") {
					tnn.Add(ttt);
				}
			}
			return tnn;
		}

		/// <summary>
		/// Rebuilds the item lists from the grid text. Only the lists covered by the current view
		/// are cleared first, so lists outside the view keep their items and shown lists are not
		/// duplicated. Each line starts with ◆ (room) or another character (teacher), then
		/// name-grade-class with an optional subject. For example, '◆ 과학실-5-2' in column 0, row 2
		/// becomes '월_3_5_2_' in the 과학실 list.
		/// </summary>
		private void save_datagrid_to_list() {

			if (loadidx == -1) {
				if (jjall == -1) {
					for (int j = 0; j < 2; j++) {
						for (int i = 0; i < tt[j].Length; i++) {
							tt[j][i].Clear();
						}
					}
				} else {
					for (int i = 0; i < tt[jjall].Length; i++) {
						tt[jjall][i].Clear();
					}
				}
			} else {
				tt[jj][loadidx].Clear();
			}

			for (int r = 0; r < dataGridView1.Rows.Count; r++) {
				for (int c = 0; c < dataGridView1.ColumnCount; c++) {
					string nn = dataGridView1[c, r].FormattedValue.ToString();
					if (nn != "") {
						string[] aa = nn.Replace("\r\n", "レ").Split(new char[] { 'レ' });
						foreach (string kk in aa) {
							if (kk != "") {
								// The local jj hides the field and only picks the group for this
								// line.
								int jj = 1;
								if (kk[0].ToString() == "◆") {
									jj = 0;
								} 
								string[] bb = kk.Substring(1).Trim().Split(new char[] { '-' });

								int jeednn = r + 1;
								// A name that matches no button drops the line.
								int tidx = get_idxx(bb[0], jj);
								if (tidx != -1) {
									string cc = "";
									if (bb.Length == 4) {
										cc = get_yuil_fromidx(c) + "_" + jeednn.ToString() + "_"
											+ bb[1] + "_" + bb[2] + "_" + bb[3];
									} else {
										cc = get_yuil_fromidx(c) + "_" + jeednn.ToString() + "_"
											+ bb[1] + "_" + bb[2] + "_";
									}
									// Identical items within one list are stored once.
									if (!tt[jj][tidx].Contains(cc)) {
										tt[jj][tidx].Add(cc);
									}
								}
							}
						}

					}
				}
			}
		}

		/// <summary>
		/// Returns the first button in group dd whose caption equals nn, or -1.
		/// </summary>
		private int get_idxx(string nn, int dd) {
			for (int yy = 0; yy < btt[dd].Length; yy++) {
				if (btt[dd][yy].Text == nn) {
					return yy;
				}
			}
			return -1;
		}

		/// <summary>
		/// Inverse of get_yuilidx; any index past 4 gives Saturday.
		/// </summary>
		private string get_yuil_fromidx(int n) {
			if (n == 0) {
				return "월";
			} else if (n == 1) {
				return "화";
			} else if (n == 2) {
				return "수";
			} else if (n == 3) {
				return "목";
			} else if (n == 4) {
				return "금";
			} else {
				return "토";
			}
		}

		/// <summary>
		/// Cancel button. Yes discards the edits and sets goclose so FormClosing skips its save
		/// prompt; No and Cancel keep the form open.
		/// </summary>
		void button3_Click(object sender, EventArgs e) {
			//종료하기
			if (ischanged()) {
				kjuclass.Form1 p = new kjuclass.Form1(2, true,
												  "데이터가 변경되었습니다. 정말로 취소하시겠습니까?",
												  "예", "아니오", "취소",
												  kjuclass.Form1.poptext_aligion.CenterCenter) {
					kju_margin_x = 20,
					kju_image_view = true,
					kju_image_size = new Size(40, 40),
					kju_image = kjuclass.Form1.image_selection.Warning01,
					kju_Parent_location = this.Location,
					kju_Parent_size = this.Size,
					kju_X_move = -10,
				};
				DialogResult dr = p.ShowDialog();
				p.Dispose();
				if (dr == DialogResult.Yes) {
					goclose = true;
				} else if (dr == DialogResult.No) {
					return;
				} else if (dr == DialogResult.Cancel) {
					return;
				}
			}

			Close();
		}

		private bool ischanged() {
			return dbchanged;
		}

		/// <summary>
		/// Saves unconditionally, even with no changes, then closes without a further prompt.
		/// </summary>
		void button2_Click(object sender, EventArgs e) {
			// 확인, 저장
			save_file_upload_web();
			goclose = true;
			Close();
		}

		/// <summary>
		/// Serializes the lists, keeps a local Unicode copy for the restore button, then uploads.
		/// On failure the text goes to tempfile, which the next start offers to reload, and a copy
		/// goes under temp_save named by month, day, hour and minute. A copy from the same minute
		/// is overwritten.
		/// </summary>
		private void save_file_upload_web() {
			save_tnaefile_from_list();
			writefile(webnn, webfilename, Encoding.Unicode);
			bool ok = upload_webnae(webnn);
			if (ok) {
				show_popup_message("성공적으로 특별실 및 전담 편성 내용을 저장시켰습니다.",
									   kjuclass.Form1.image_selection.Check);
			} else {
				// 파일에 저장시킴
				using (StreamWriter streamWriter = new StreamWriter(tempfile)) {
					streamWriter.Write(webnn);
				}
				try {
					string ssave = "temp_save";
					if (!System.IO.Directory.Exists(ssave)) {
						System.IO.Directory.CreateDirectory(ssave);
					}
					System.DateTime d = System.DateTime.Now;
					string d1 = d.Month.ToString() + "_" + d.Day.ToString() + "_"
						+ d.Hour.ToString() + "_" + d.Minute.ToString();
					System.IO.File.Copy(tempfile, Path.Combine(ssave, "webnn_" + d1), true);
				} catch {}
				show_popup_message("인터넷에 연결되지 않아서 설정 내용을 저장하지 못했습니다.",
									kjuclass.Form1.image_selection.Idea);
			}
		}

		/// <summary>
		/// Turns the lists into the server format: for each named button 'nameヲitem1レitem2ヲ',
		/// entries joined by 'コ', and the two sections joined by 'ム'. Unnamed buttons are skipped,
		/// so their items are dropped and later entries move up one button on the next load.
		/// </summary>
		private void save_tnaefile_from_list() {
			// 내맘대로 편하게 작성한 결과물을 웹서버용으로 변경시키기
			string nnall0 = "";
			for (int j=0; j<tt[0].Length; j++) {
				string tmm = "";
				if (btt[0][j].Text != "") {
					tmm = btt[0][j].Text + "ヲ";
					for (int y = 0; y < tt[0][j].Count; y++) {
						tmm += tt[0][j][y] + "レ";
					}
					tmm = tmm.TrimEnd(new char[] { 'レ' }) + "ヲ";
					nnall0 += tmm + "コ";
				}
			}
			nnall0 = nnall0.TrimEnd(new char[] { 'コ' });

			string nnall1 = "";
			for (int j = 0; j < tt[1].Length; j++) {
				string tmm = "";
				if (btt[1][j].Text != "") {
					tmm = btt[1][j].Text + "ヲ";
					for (int y = 0; y < tt[1][j].Count; y++) {
						tmm += tt[1][j][y] + "レ";
					}
					tmm = tmm.TrimEnd(new char[] { 'レ' }) + "ヲ";
					nnall1 += tmm + "コ";
				}
			}
			nnall1 = nnall1.TrimEnd(new char[] { 'コ' });
			webnn0 = nnall0;
			webnn1 = nnall1;
			webnn = nnall0 + "ム" + nnall1;

		}

		/// <summary>
		/// Reads the local copy in the same UTF-16 encoding that writefile used; a missing file
		/// gives an empty string.
		/// </summary>
		private string get_fromfile_unicode(string urll) {
			if (!File.Exists(urll)) {
				return "";
			}
			StreamReader sr = new StreamReader(urll, Encoding.Unicode);
			string nn = sr.ReadToEnd();
			sr.Close();
			return nn;
		}

		private void writefile(string nae, string filename_withpath, Encoding enc) {
			using (StreamWriter streamWriter = new StreamWriter(filename_withpath, false, enc)) {
				streamWriter.Write(nae);
			}
		}

		/// <summary>
		/// Renames the right-clicked button. Its items stay in the same list, so every slot now
		/// shows under the new name. The view switches to that button and duplicate names are
		/// reported.
		/// </summary>
		private void 특별실ToolStripMenuItem_Click(object sender, EventArgs e) {
			pop_bottonname ppp = new pop_bottonname();
			ppp.Ee_jj = jj.ToString();
			ppp.Ee_nn = rightclick.Text;
			if (ppp.ShowDialog() == DialogResult.OK) {
				rightclick.Text = ppp.Ee_nn;
				clickname = rightclick.Text;
				set_clickbuttom(get_jj_buttonname(rightclick.Name), rightclick);
				search_jungbok_name(true);
				dbchanged = true;
			}
		}

		/// <summary>
		/// 'buttonj' names are teacher buttons (1); every other name counts as a room button (0).
		/// </summary>
		private int get_jj_buttonname(string button_name) {
			if (button_name.Split(new char[] { '_' })[0] == "buttonj") {
				return 1;
			} else {
				return 0;
			}
		}

		/// <summary>
		/// Clears only the caption. The list keeps its items, but views skip unnamed buttons and
		/// saving drops them.
		/// </summary>
		private void 삭제ToolStripMenuItem_Click(object sender, EventArgs e) {
			rightclick.Text = "";
			clickname = rightclick.Text;
			set_clickbuttom(get_jj_buttonname(rightclick.Name), rightclick);
			dbchanged = true;
		}

		/// <summary>
		/// Right-click handler shared by all forty buttons; the menu opens just right of and above
		/// the cursor.
		/// </summary>
		private void button_1_MouseUp(object sender, MouseEventArgs e) {
			if (e.Button == MouseButtons.Right) {
				rightclick = (Button)sender;
				Point mousepoint = new Point(Control.MousePosition.X + 7,
				   Control.MousePosition.Y - 10);
				contextMenuStrip1.Show(mousepoint);
			}
		}

		/// <summary>
		/// Images are read from files in the 'imag' folder under the working directory; a missing
		/// file throws.
		/// </summary>
		private void set_image() {
			특별실ToolStripMenuItem.Image = Image.FromFile(Path.Combine("imag", "EditInformationHS"));
			삭제ToolStripMenuItem.Image = Image.FromFile(Path.Combine("imag", "Remove"));
			button_print.Image = Image.FromFile(Path.Combine("imag", "hwp0"));
		}

		/// <summary>
		/// Teacher-group counterpart of button_0_Click.
		/// </summary>
		void buttonj_0_Click(object sender, EventArgs e) {
			jj = 1;
			Button bt = (Button)sender;
			if (bt.Text == "") {
				rightclick = bt;
				pop_bottonname ppp = new pop_bottonname();
				ppp.Ee_jj = jj.ToString();
				ppp.Ee_nn = rightclick.Text;
				if (ppp.ShowDialog() == DialogResult.OK) {
					rightclick.Text = ppp.Ee_nn;
					set_clickbuttom(1, rightclick);
					clickname = rightclick.Text;
					return;
				} else {
					if (jj == 0) {
						show_popup_message("해당 시간을 배정하려면 특별실명을 먼저 등록해야 합니다.",
										   kjuclass.Form1.image_selection.Check);
					} else {
						show_popup_message("해당 시간을 배정하려면 전담명을 먼저 등록해야 합니다.",
										   kjuclass.Form1.image_selection.Check);
					}
					return;
				}
			}
			clickname = bt.Text;
			set_clickbuttom(1, bt);
		}

		/// <summary>
		/// Shows all room items and sets jj so later decisions use the room group.
		/// </summary>
		private void button_all0_Click(object sender, EventArgs e) {
			jjall = 0;
			jj = 0;
			Button bt = (Button)sender;
			clickname = bt.Text;
			set_clickbuttom(-1, bt);
		}

		private void button_all1_Click(object sender, EventArgs e) {
			jjall = 1;
			jj = 1;
			Button bt = (Button)sender;
			clickname = bt.Text;
			set_clickbuttom(-1, bt);
		}

		private void 특별실배정ToolStripMenuItem_Click(object sender, EventArgs e) {
			allselect = 0;
		}

		private void 전담배정ToolStripMenuItem_Click(object sender, EventArgs e) {
			allselect = 1;
		}

		private void button1_Click(object sender, EventArgs e) {

			bool ccc = false;
			if (!checkBox1.Checked) {
				// Turning auto-notify on for this call shows the popup through
				// checkBox1_CheckedChanged; the user's setting is restored after.
				checkBox1.Checked = true;
				ccc = true;
			}
			// When the flag was just switched on, the CheckedChanged handler has already shown any
			// clashes, so this call passes false to avoid a second popup.
			List<string> jungbok = search_jungbok(!ccc);
			if (jungbok.Count == 0) {
				show_popup_message("시간표가 중복된 곳이 없습니다.",
								   kjuclass.Form1.image_selection.Check);
			}
			if (ccc) {
				checkBox1.Checked = false;
			}
		}

		/// <summary>
		/// Fills dataGridView2 with one count per column plus a total. In an all view the columns
		/// are distinct button names, and each counts that button's items with at least five parts.
		/// In a button view the columns are grade-class pairs, with the name first for teachers;
		/// two '5-2' items under 과학실 give a column '5-2-과학실' with 2. Columns are sorted by text,
		/// and the total is appended last.
		/// </summary>
		private void set_totalinfo() {
			List<string> oktt = new List<string>();
			List<int> cntt = new List<int>();

			if (loadidx == -1) {
				for (int j = 0; j < btt.Length; j++) {
					if (j == 0 && (jjall == -1 || jjall == 0) || j == 1 && (jjall == -1 || jjall == 1)) {
						for (int i = 0; i < btt[j].Length; i++) {
							string bttnn = btt[j][i].Text;
							if (bttnn != "" && oktt.IndexOf(bttnn) == -1) {
								oktt.Add(bttnn);
								int cnt = 0;
								foreach (string ss in tt[j][i]) {
									if (ss.Split(new char[] { '_' }).Length >= 5) {
										cnt++;
									}
								}
								cntt.Add(cnt);
							}
						}
					}
				}
			} else {
				string bttnn = btt[jj][loadidx].Text;
				if (bttnn != "") {
					foreach (string ss in tt[jj][loadidx]) {
						string[] nn = ss.Split(new char[] { '_' });
						if (nn.Length >= 4) {
							string tppp = nn[2] + "-" + nn[3] + "-" + bttnn;
							if (jj == 1) {
								tppp = bttnn + "-" + nn[2] + "-" + nn[3];
							}
							int tidx = oktt.IndexOf(tppp);
							if (tidx == -1) {
								oktt.Add(tppp);
								cntt.Add(1);
							} else {
								cntt[tidx]++;
							}
						}
					}
				}
			}
			List<string> mms = new List<string>(oktt.Count);
			for (int ii = 0; ii < oktt.Count; ii++) {
				mms.Add(oktt[ii] + "レ" + cntt[ii].ToString());
			}
			mms.Sort();
			int cccall = 0;
			foreach (int ccc in cntt) {
				cccall += ccc;
			}
			mms.Add("총계レ" + cccall.ToString());
			// Columns are recreated on every call, so the first call removes the designer columns.
			dataGridView2.Columns.Clear();
			if (mms.Count > 0) {
				for (int t = 0; t < mms.Count; t++) {
					string[] ss = mms[t].Split(new char[] { 'レ' });
					dataGridView2.Columns.Add("columnadd_" + t.ToString(), ss[0]);
				}
				int width = 120;
				for (int t = 0; t < dataGridView2.Columns.Count; t++) {
					dataGridView2.Columns[t].Width = width;
				}

				string[] mm = new string[mms.Count];
				for (int t = 0; t < mms.Count; t++) {
					string[] ss = mms[t].Split(new char[] { 'レ' });
					mm[t] = ss[1];
				}
				dataGridView2.Rows.Add(mm);
				dataGridView2.Rows[0].HeaderCell.Value = "주별시수";
			}
		}

		/// <summary>
		/// Empties every cell of the current view, then rebuilds the lists from the empty grid, so
		/// only the lists that view covers lose their items.
		/// </summary>
		void button4_Click_1(object sender, EventArgs e) {
			kjuclass.Form1 p = new kjuclass.Form1(2, true,
											  "현재 선택된 배정 내역을 모두 삭제할까요?",
											  "예", "아니오", "취소",
											  kjuclass.Form1.poptext_aligion.CenterCenter) {
				kju_margin_x = 20,
				kju_image_view = true,
				kju_image_size = new Size(40, 40),
				kju_image = kjuclass.Form1.image_selection.Check,
				kju_Parent_location = this.Location,
				kju_Parent_size = this.Size,
				kju_X_move = -10,
			};
			DialogResult dr = p.ShowDialog();
			p.Dispose();
			if (dr == DialogResult.Yes) {
			} else if (dr == DialogResult.No) {
				return;
			} else if (dr == DialogResult.Cancel) {
				return;
			}

			for (int rr = 0; rr < dataGridView1.Rows.Count; rr++) {
				for (int cc = 0; cc < dataGridView1.Columns.Count; cc++) {
					dataGridView1[cc, rr].Value = "";
				}
			}
			save_datagrid_to_list();
			set_totalinfo();
			dbchanged = true;
		}

		/// <summary>
		/// Turning auto-notify on runs the clash check at once.
		/// </summary>
		void checkBox1_CheckedChanged(object sender, EventArgs e) {
			if (checkBox1.Checked) {
				search_jungbok(true);
			}
		}

		void button_print_Click(object sender, EventArgs e) {
			print_tukbul_sundam();
		}
		/// <summary>
		/// Turns the current grid into rows of 'も'-separated cells and hands them to simple_hy for
		/// printing. pf records the view (0 combined, 1 rooms, 2 teachers, 3 one room, 4 one
		/// teacher) and decides how pgg formats each cell.
		/// </summary>
		private void print_tukbul_sundam() {
			Cursor.Current = Cursors.WaitCursor;
			List<string> msg = new List<string>();
			int pf = 0;
			string txtedit = "특별실 및 교과 전담 시간 배당";
			if (loadidx == -1) {
				if (jjall == -1) {
					txtedit = "특별실 및 교과 전담 배당";
					pf = 0;
				} else if (jjall == 0) {
					txtedit = "특별실 시간 배당";
					pf = 1;
				} else if (jjall == 1) {
					txtedit = "교과 전담 시간 배당";
					pf = 2;
				}
			} else {
				if (jj == 0) {
					txtedit = clickname + " 시간 배당";
					pf = 3;
				} else if (jj == 1) {
					txtedit = "【" + clickname + "】" + "교과 전담 시간 배당";
					pf = 4;
				}
			}
			DataGridView dgv = dataGridView1;
			
			// The Saturday column is printed only if some period has a Saturday entry.
			bool isuseSaturday = false;
			for (int yy = 0; yy < dgv.Rows.Count; yy++) {
				if (dgv["Column6", yy].FormattedValue.ToString() != "") {
					isuseSaturday = true;
					break;
				}
			}
			if (isuseSaturday) {
				msg.Add("시간も월요일も화요일も수요일も목요일も금요일も토요일");
			} else {
				msg.Add("시간も월요일も화요일も수요일も목요일も금요일");
			}
			
			if (isuseSaturday) {
				for (int y = 0; y < dgv.Rows.Count; y++) {
					msg.Add((y + 1).ToString() + "교시も" +
							pgg(dgv["Column1", y].FormattedValue.ToString(), pf) + "も" +
							pgg(dgv["Column2", y].FormattedValue.ToString(), pf) + "も" +
							pgg(dgv["Column3", y].FormattedValue.ToString(), pf) + "も" +
							pgg(dgv["Column4", y].FormattedValue.ToString(), pf) + "も" +
							pgg(dgv["Column5", y].FormattedValue.ToString(), pf) + "も" +
							pgg(dgv["Column6", y].FormattedValue.ToString(), pf)
							);
				}
			} else {
				for (int y = 0; y < dgv.Rows.Count; y++) {
					msg.Add((y + 1).ToString() + "교시も" +
							pgg(dgv["Column1", y].FormattedValue.ToString(), pf) + "も" +
							pgg(dgv["Column2", y].FormattedValue.ToString(), pf) + "も" +
							pgg(dgv["Column3", y].FormattedValue.ToString(), pf) + "も" +
							pgg(dgv["Column4", y].FormattedValue.ToString(), pf) + "も" +
							pgg(dgv["Column5", y].FormattedValue.ToString(), pf)
							);
				}
			}

			// msg[0] is the header, so msg[8] and msg[7] are periods 8 and 7. Each is dropped when
			// all its cells are empty, period 8 first so that removing it does not shift period 7.
			// The catch covers a grid with fewer rows.
			try {
				if (msg[8].Replace("8교시も", "").Replace("も", "") == "") {
					msg.RemoveAt(8);
				}
				if (msg[7].Replace("7교시も", "").Replace("も", "") == "") {
					msg.RemoveAt(7);
				}
			} catch { }

			simple_hy.Form1 f1 = new simple_hy.Form1() { 
				Savefilename_come = txtedit , 
				Text = txtedit
			};
			f1.Show();
			f1.print_btimetj(txtedit, msg, "");
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Reformats one cell's lines for printing; lines of three characters or fewer, blank
		/// separators included, are skipped. With pj 0, room lines keep their ◆ marker while
		/// teacher lines lose theirs.
		/// </summary>
		private string pgg(string nn, int pj) {
			string llr = "";
			string[] aa = nn.Replace("\r\n", "レ").Split(new char[] { 'レ' });
			foreach (string kkm in aa) {
				if (kkm.Length > 3) {
					if (pj == 0) {
						if (kkm[0].ToString() == "◆") {
							llr = get_ppp_tulsil(kkm, llr);
						} else if (kkm[0].ToString() == "▣") {
							llr = get_pp_jundam(kkm, llr);
						}
					}
					if (pj == 1 || pj == 2) {
						if (kkm[0].ToString() == "◆") {
							llr = get_pp_tulsil(kkm, llr);
						} else if (kkm[0].ToString() == "▣") {
							llr = get_pp_jundam(kkm, llr);
						}
					} else if (pj == 3) {
						llr = get_p_tulsil(kkm, llr);
					} else if (pj == 4) {
						llr = get_p_jundam(kkm, llr);
					}
				}
			}
			return llr.TrimEnd(new char[] { '\n' }).TrimEnd(new char[] { '\r' });
		}

		/// <summary>
		/// '◆ 과학실-5-2' loses its spaces and becomes '◆과학실(5-2)'; a line with fewer than three parts
		/// is ignored.
		/// </summary>
		private string get_ppp_tulsil(string nn, string rerr) {
			string[] bb = nn.Replace(" ", "").Split(new char[] { '-' });
			if (bb.Length >= 3) {
				if (rerr == "") {
					rerr = bb[0] + "(" + bb[1] + "-" + bb[2] + ")";
				} else {
					rerr += "\r\n" + bb[0] + "(" + bb[1] + "-" + bb[2] + ")";
				}
			}
			return rerr;
		}

		/// <summary>
		/// Drops the two-character marker prefix, so '◆ 과학실-5-2' becomes '과학실(5-2)'.
		/// </summary>
		private string get_pp_tulsil(string nn, string rerr) {
			string[] bb = nn.Substring(2).Split(new char[] { '-' });
			if (bb.Length >= 3) {
				if (rerr == "") {
					rerr = bb[0] + "(" + bb[1] + "-" + bb[2] + ")";
				} else {
					rerr += "\r\n" + bb[0] + "(" + bb[1] + "-" + bb[2] + ")";
				}
			}
			return rerr;
		}

		/// <summary>
		/// Same output as get_pp_tulsil, used for a single-room printout.
		/// </summary>
		private string get_p_tulsil(string nn, string rerr) {
			string[] bb = nn.Substring(2).Split(new char[] { '-' });
			if (bb.Length >= 3) {
				if (rerr == "") {
					rerr = bb[0] + "(" + bb[1] + "-" + bb[2] + ")";
				} else {
					rerr += "\r\n" + bb[0] + "(" + bb[1] + "-" + bb[2] + ")";
				}
			}
			return rerr;
		}

		/// <summary>
		/// Requires a subject part: '▣ 전담1-5-2-X' becomes '전담1(5-2-X)'.
		/// </summary>
		private string get_pp_jundam(string nn, string rerr) {
			string[] bb = nn.Substring(2).Split(new char[] { '-' });
			if (bb.Length >= 4) {
				if (rerr == "") {
					rerr = bb[0] + "(" + bb[1] + "-" + bb[2] + "-" + bb[3] + ")";
				} else {
					rerr += "\r\n" + bb[0] + "(" + bb[1] + "-" + bb[2] + "-" + bb[3] + ")";
				}
			}
			return rerr;
		}

		/// <summary>
		/// For a single-teacher printout the teacher name is dropped and the subject's long name
		/// from convert_tolongname leads, followed by '(5-2)'.
		/// </summary>
		private string get_p_jundam(string nn, string rerr) {
			string[] bb = nn.Substring(2).Split(new char[] { '-' });
			if (bb.Length >= 4) {
				string cname = smhamsu.Class1.convert_tolongname(bb[3]);
				if (rerr == "") {
					rerr = cname + "(" + bb[1] + "-" + bb[2] + ")";
				} else {
					rerr += "\r\n" + cname + "(" + bb[1] + "-" + bb[2] + ")";
				}
			}
			return rerr;
		}

		/// <summary>
		/// Restores from the local copy written on each save. The lists are cleared first because
		/// set_list appends.
		/// </summary>
		void button5_Click(object sender, EventArgs e) {
			kjuclass.Form1 p = new kjuclass.Form1(2, true,
											  "이전에 저장된 내용으로 복구하는 기능입니다. 계속할까요?",
											  "예", "아니오", "취소",
											  kjuclass.Form1.poptext_aligion.CenterCenter) {
				kju_margin_x = 20,
				kju_image_view = true,
				kju_image_size = new Size(40, 40),
				kju_image = kjuclass.Form1.image_selection.Warning01,
				kju_Parent_location = this.Location,
				kju_Parent_size = this.Size,
				kju_X_move = -10,
			};
			DialogResult dr = p.ShowDialog();
			p.Dispose();
			if (dr == DialogResult.Yes) {
			} else if (dr == DialogResult.No) {
				return;
			} else if (dr == DialogResult.Cancel) {
				return;
			}

			webnn = get_fromfile_unicode(webfilename);
			if (webnn.Contains("ム")) {
				string[] ss = webnn.Split(new char[] { 'ム' });
				webnn0 = ss[0];
				webnn1 = ss[1];
				tt_list_clear();
				set_webnow();
				set_list();
				load_datagridview();
				show_popup_message("이전에 저장된 자료로 복구했습니다.",
								   kjuclass.Form1.image_selection.Check);
			} else {
				show_popup_message("저장된 자료가 없어서 이전자료로 복구하는 데 실패했습니다.",
								   kjuclass.Form1.image_selection.Idea);
			}
		}

		private void tt_list_clear() {
			foreach (List<string> kk in tt1) {
				kk.Clear();
			}
			foreach (List<string> kk in tt2) {
				kk.Clear();
			}
		}

		void button6_Click(object sender, EventArgs e) {
			//작년자료 불러오기
			load_lastyearnae();
		}

		/// <summary>
		/// After confirmation, downloads last year's file and replaces all buttons and lists with
		/// it; an empty download ends with no message.
		/// </summary>
		private void load_lastyearnae() {
			if (!smhamsu.Class1.IsConnectedToInternet()) {
				show_popup_message("컴퓨터가 인터넷에 연결되어 있지 않습니다. 인터넷 연결을 확인하신 후 다시 시도해 보시기 바랍니다.",
								   kjuclass.Form1.image_selection.X);
				return;
			}
			kjuclass.Form1 p = new kjuclass.Form1(2, true,
											  "작년에 설정했던 자료를 불러올까요?",
											  "예", "아니오", "취소",
											  kjuclass.Form1.poptext_aligion.CenterCenter) {
				kju_margin_x = 20,
				kju_image_view = true,
				kju_image_size = new Size(40, 40),
				kju_image = kjuclass.Form1.image_selection.Warning01,
				kju_Parent_location = this.Location,
				kju_Parent_size = this.Size,
				kju_X_move = -10,
			};
			DialogResult dr = p.ShowDialog();
			p.Dispose();
			if (dr == DialogResult.Yes) {
			} else if (dr == DialogResult.No) {
				return;
			} else if (dr == DialogResult.Cancel) {
				return;
			}

			webnn = get_last_gumjung();
			if (webnn == "") {
				return;
			}
			if (webnn.Contains("ム")) {
				string[] ss = webnn.Split(new char[] { 'ム' });
				webnn0 = ss[0];
				webnn1 = ss[1];
				tt_list_clear();
				set_webnow();
				set_list();
				load_datagridview();
				show_popup_message("작년자료를 성공적으로 불러왔습니다.",
								   kjuclass.Form1.image_selection.Check);
			} else {
				show_popup_message("작년자료를 불러오는 데 실패했습니다.",
								   kjuclass.Form1.image_selection.Idea);
			}
		}

		/// <summary>
		/// Builds the teacher section from the timetable databases that teachers registered. Each
		/// hakinfo entry is split on '_', and its second part is shown as the teacher name. The
		/// whole entry names the folder under allban2 that holds year_table.mdb.
		/// </summary>
		void load_jundam_db() {
			if (!smhamsu.Class1.IsConnectedToInternet()) {
				show_popup_message("컴퓨터가 인터넷에 연결되어 있지 않습니다. 인터넷 연결을 확인하신 후 다시 시도해 보시기 바랍니다.",
								   kjuclass.Form1.image_selection.X);
				return;
			}
			kjuclass.Form1 p = new kjuclass.Form1(2, true,
											  "전담교사가 직접 등록한 기초시간표를 불러올까요?",
											  "예", "아니오", "취소",
											  kjuclass.Form1.poptext_aligion.CenterCenter) {
				kju_margin_x = 20,
				kju_image_view = true,
				kju_image_size = new Size(40, 40),
				kju_image = kjuclass.Form1.image_selection.Warning01,
				kju_Parent_location = this.Location,
				kju_Parent_size = this.Size,
				kju_X_move = -10,
			};
			DialogResult dr = p.ShowDialog();
			p.Dispose();
			if (dr == DialogResult.Yes) {
			} else if (dr == DialogResult.No) {
				return;
			} else if (dr == DialogResult.Cancel) {
				return;
			}

			simple_hy.Form1 uu = new simple_hy.Form1(1);
			List<string> hakinfo = uu.downweb_selecthakdb("0", true, true);
			uu.Dispose();
			if (hakinfo == null || hakinfo.Count == 0) {
				show_popup_message("전담 교사가 등록한 기초 시간표가 존재하지 않습니다.",
								   kjuclass.Form1.image_selection.X);
				return;
			}

			string jdname_all = "";
			foreach (string kk in hakinfo) {
				string[] pp = kk.Split(new char[] { '_' });
				if (pp.Length >= 2) {
					jdname_all += pp[1] + ", ";
				}
			}
			jdname_all = jdname_all.Trim().TrimEnd(new char[] { ',' });

			p = new kjuclass.Form1(2, true,
											  "《 " + jdname_all + " 》" +
											  "\r\n전담교사가 등록한 기초시간표를 불러올까요?" +
											  "\r\n(불러오면 기존에 입력된 전담 시간표는 덮어쓰기가 됩니다.)",
											  "예", "아니오", "취소",
											  kjuclass.Form1.poptext_aligion.CenterCenter) {
				kju_margin_x = 20,
				kju_image_view = true,
				kju_image_size = new Size(40, 40),
				kju_image = kjuclass.Form1.image_selection.Warning01,
				kju_Parent_location = this.TopLevelControl.Location,
				kju_Parent_size = this.TopLevelControl.Size,
				kju_X_move = -10,
			};
			dr = p.ShowDialog();
			p.Dispose();
			if (dr == DialogResult.Yes) {
			} else if (dr == DialogResult.No) {
				return;
			} else if (dr == DialogResult.Cancel) {
				return;
			}

			// ------------------ DB 파일에서 불러오기 ------------------
			List<string> tjjj = new List<string>(20);
			string[] yuu = new string[] { "a", "b", "c", "d", "e", "f" };
			// A teacher whose database fails to open or read contributes nothing, and the finally
			// block closes the connection either way.
			foreach (string dd in hakinfo) {
				OleDbConnection con = null;
				try {
					string[] dbb = dd.Split(new char[] { '_' });
					string nae3 = dbb[1] + "1학기" + "ヲ";
					string nae4 = dbb[1] + "2학기" + "ヲ";
					string nae5 = dbb[1] + "" + "ヲ";

					string allj1 = "";
					string allj2 = "";
					string constr = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=allban2\" + dd + @"\year_table.mdb";
					con = new OleDbConnection(constr);
					con.Open();
					foreach (string yy in yuu) {
						// Columns a0 to f9: the letter is the day (a Monday to f Saturday) and the
						// digit is the period index; only periods 1 to 8, the grid's rows, are
						// read. Each query reads one such column together with u1.
						for (int kk = 0; kk < 8; kk++) {
							string dbname = yy + kk.ToString();
							OleDbCommand cmd = new OleDbCommand("Select " + dbname + ", u1 From time_table", con);
							OleDbDataReader reader = cmd.ExecuteReader();
							while (reader.Read()) {
								string ttt = reader[0].ToString();
								string jdnn = get_jdnae(dbname, ttt);
								if (jdnn != "") {
									// Rows with u1 '1' fill both the first-semester entry and the
									// unsuffixed entry; all other rows fill the second-semester
									// entry.
									if (reader[1].ToString() == "1") {
										nae3 += jdnn + "レ";
										allj1 += jdnn;
										nae5 += jdnn + "レ";
									} else {
										nae4 += jdnn + "レ";
										allj2 += jdnn;
									}
								}
							}
							reader.Close();
						}
					}
					con.Close();
					// When the two semesters have equal content, one entry is added under the
					// plain name; otherwise two entries with the semester suffixes are added.
					if (allj1 == allj2) {
						tjjj.Add(nae5.TrimEnd(new char[] { 'レ' }) + "ヲ");
					} else {
						tjjj.Add(nae3.TrimEnd(new char[] { 'レ' }) + "ヲ");
						tjjj.Add(nae4.TrimEnd(new char[] { 'レ' }) + "ヲ");
					}
				} catch {
				} finally {
					if (con != null) {
						con.Close();
					}
				}
			}
			// Teacher entries are joined by 'コ' into a section of the form set_list reads.
			string nnall1 = "";
			foreach (string ss in tjjj) {
				nnall1 += ss + "コ";
			}
			nnall1 = nnall1.TrimEnd(new char[] { 'コ' });
			
			if (nnall1 != "") {
				// Only the teacher section is replaced. The room lists are rebuilt from webnn0,
				// which save_tnaefile_from_list takes from the current lists.
				save_tnaefile_from_list();
				webnn1 = nnall1;
				tt_list_clear();
				set_webnow();
				set_list();
				load_datagridview();
				dbchanged = true;
				show_popup_message("전담이 등록한 시간표를 성공적으로 불러왔습니다.",
								   kjuclass.Form1.image_selection.Check);
			} else {
				show_popup_message("전담이 등록한 시간표를 불러오는 데 실패했습니다.",
								   kjuclass.Form1.image_selection.Idea);
			}

		}
		/// <summary>
		/// Converts one database cell into an item. Column 'c3' with value '5-2-X' gives
		/// '수_4_5_2_X': the digit plus one is the period, and only the first character of the
		/// subject is kept. A value whose first part is '0', or one that does not split into three
		/// parts, gives an empty string.
		/// </summary>
		private string get_jdnae(string yy, string tt) {
			try {
				string[] bb = tt.Split(new char[] { '-' });
				if (bb[0] != "0") {
					int jeed1 = int.Parse(yy[1].ToString()) + 1;
					return get_yuil(yy[0].ToString()) + "_" + jeed1.ToString() + "_"
						+ bb[0] + "_" + bb[1] + "_" + bb[2][0].ToString();
				} else {
					return "";
				}
			} catch {
				return "";
			}
		}
		/// <summary>
		/// Maps the column letters a to f to Monday through Saturday; any other letter gives '일'.
		/// </summary>
		private string get_yuil(string y) {
			if (y == "a") {
				return "월";
			} else if (y == "b") {
				return "화";
			} else if (y == "c") {
				return "수";
			} else if (y == "d") {
				return "목";
			} else if (y == "e") {
				return "금";
			} else if (y == "f") {
				return "토";
			} else {
				return "일";
			}
		}

		/// <summary>
		/// Lets the user choose which teacher names may overlap. The result replaces okjungbok and
		/// is stored comma-joined, so a name containing a comma would be read back as two names.
		/// </summary>
		void button7_Click(object sender, EventArgs e) {
			//본진에서 중복허용하기
			List<string> tnn = new List<string>();
			foreach (Button bt in btt1) {
				if (bt.Text != "") {
					tnn.Add(bt.Text);
				}
			}
			pop_okjungbok pp = new pop_okjungbok();
			pp.Ee_jundam = tnn;
			pp.Ee_jundam2 = okjungbok;
			if (pp.ShowDialog() == DialogResult.OK) {
				okjungbok = pp.Ee_jundam3;
				string aa = "";
				foreach (string kk in okjungbok) {
					aa += kk + ",";
				}
				aa = aa.TrimEnd(new char[] { ',' });
				IniControl.setIni(".\\smm.ini", "tukbulsil", "jungbokok", aa);
			}
			return;

		}

		/// <summary>
		/// Downloads last year's copy into the temp folder. A return of '0' is treated as success
		/// and the file is read as UTF-8; any other return gives an empty result.
		/// </summary>
		private string get_last_gumjung() {
			string retval = "";
			smhamsu.Form_smhamsu m = new smhamsu.Form_smhamsu(1, Location, Size);

			if (m.download_lastyear_file2("now/", webfilename, webfilename, "temp", false, "0", false, true, true) == "0") {
				retval = get_fromfile2(Path.Combine("temp", webfilename));
			} else {
				return "";
			}
			return retval;
		}

		/// <summary>
		/// Like get_fromfile, but returns an empty string when the file is missing.
		/// </summary>
		private string get_fromfile2(string urll) {
			if (!File.Exists(urll)) {
				return "";
			}
			StreamReader sr = new StreamReader(urll, Encoding.UTF8);
			string nn = sr.ReadToEnd();
			sr.Close();
			return nn;
		}

		void button8_Click(object sender, EventArgs e) {
			//<전담교사자료>
			load_jundam_db();
		}

	}


}
