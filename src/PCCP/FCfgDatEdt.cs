/*
 * Edits one panel configuration in a tabbed form and keeps it as a text file. GetCtl collects the
 * setting controls of each section tab under a dotted key, GetData turns them into the file's text
 * and SetData reads such text back, so the file format and change tracking both rest on that pair.
 * g_strSaved holds the text last loaded or saved, and CheckSave compares it with fresh GetData
 * output before New, Open and closing. The menus also hide loop columns, open the mapping list and
 * print three lists page by page, and activating a row opens the PFC, AUX or annunciator edit
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace PCCP
{
	/// <summary>
	/// Config. Data Edit: hosts CtrlSystem, CtrlLoop and PfcListControl and keeps them in a
	/// configuration file. The file is text, one "key=value" a setting under a "[Tab]" line for
	/// each tab; a list row is one "list=row" line, its fields tab-separated: the SubItem count,
	/// the SubItems, then the TextItems (a tab, CR, LF or backslash in a field as \t, \r, \n, \\).
	/// A blank entry is "class&lt;TAB&gt;type&lt;TAB&gt;text", empty when unused.
	/// </summary>
	public class FCfgDatEdt : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem tsmNew;
		private System.Windows.Forms.ToolStripMenuItem tsmOpen;
		private System.Windows.Forms.ToolStripMenuItem tsmSave;
		private System.Windows.Forms.ToolStripMenuItem tsmSaveAs;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem tsmExit;
		private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem tsmSelCol;
		private System.Windows.Forms.ToolStripMenuItem tsmMapZone;
		private System.Windows.Forms.ToolStripMenuItem tsmMapAddress;
		private System.Windows.Forms.ToolStripMenuItem tsmPrint;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Drawing.Printing.PrintDocument prtDoc;
		private System.Windows.Forms.TabControl tabEdit;
		private System.Windows.Forms.TabPage tabPageSystem;
		private System.Windows.Forms.TabPage tabPageLoop;
		private System.Windows.Forms.TabPage tabPagePfc;
		public CtrlSystem ctrlSystem;
		public CtrlLoop ctrlLoop;
		public PfcListControl pfcListControl;
		private System.Windows.Forms.OpenFileDialog dlgOpen;
		private System.Windows.Forms.SaveFileDialog dlgSave;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// The eight blank controls in order; index i is the blank of class 201+i, and GetData and
		/// SetData find a blank's table entry by its position here.
		/// </summary>
		private CtrlBlank[] arr_ctlBlank;
		/// <summary>
		/// Loop column widths as designed, taken before any column is hidden, so the column choice
		/// can give a hidden column back its width.
		/// </summary>
		private int[] arr_intColWidthDef;
		/// <summary>
		/// Path the shown data belong to, "" before the first save or after New; Save asks for a
		/// name while it is "".
		/// </summary>
		private string g_strFile = "";
		/// <summary>
		/// Text of a fresh configuration, captured once in the constructor; New puts it back with
		/// SetData.
		/// </summary>
		private string g_strDefault;
		/// <summary>
		/// Text matching the current file; any difference from GetData makes CheckSave ask before
		/// the data are dropped.
		/// </summary>
		private string g_strSaved;
		private PrintStatusDialog dlgPrtStatus;
		// 印刷する行: 一覧と行番号（-2 はタブ名、-1 は列見出し）
		private List<object[]> lstPrtRow;
		/// <summary>
		/// Next lstPrtRow entry to print; with intPrtPage it is reset by prtDoc_BeginPrint, so each
		/// print job starts over.
		/// </summary>
		private int intPrtRow;
		private int intPrtPage;
		/// <summary>
		/// Rows per page; also used to count the pages for the status dialog.
		/// </summary>
		private const int PRT_ROWS = 66;

		/// <summary>
		/// FDlgSelCol's flags for CtrlLoop columns 1 to 20, in column order.
		/// </summary>
		private static readonly string[] arr_strSelCol = { "IdChecked", "p_bClass", "p_bDevMsg", "p_bPreAlmZone", "p_bAlmZone",
			"p_bPreAlmDay", "p_bPreAlmNight", "p_bAlmDay", "p_bAlmNight", "VerificationTimeChecked", "p_bSoak", "p_bDelay",
			"PreAlarmChecked", "LedBlinkingChecked", "p_bDayNight", "p_bDrill", "PreSignalChecked", "p_bInput", "p_bBypass", "p_bLowTemp" };

		/// <summary>
		/// The PFC rows are added before GetData runs, so g_strDefault and g_strSaved include them:
		/// a new form counts as unchanged and New restores the same seven rows.
		/// </summary>
		public FCfgDatEdt()
		{
			int i;

			InitializeComponent();

			arr_ctlBlank = new CtrlBlank[] { ctrlSystem.ctrlBlank1, ctrlSystem.ctrlBlank2, ctrlSystem.ctrlBlank3, ctrlSystem.ctrlBlank4,
				ctrlSystem.ctrlBlank5, ctrlSystem.ctrlBlank6, ctrlSystem.ctrlBlank7, ctrlSystem.ctrlBlank8 };
			arr_intColWidthDef = new int[ctrlLoop.lstLoop.Columns.Count];
			for (i = 0; i < arr_intColWidthDef.Length; i++)
			{
				arr_intColWidthDef[i] = ctrlLoop.lstLoop.Columns[i].Width;
			}
			// PFC rows: NAC1-4 and Dry1-3 at addresses 1 to 7. TextItems follow the columns:
			// address, class (255 unused), message, the 14 zones (65535 unused), soak, delay,
			// normal on, drill, pre-signal, bypass.
			string[] arr_strPfc = { "NAC1", "NAC2", "NAC3", "NAC4", "Dry1", "Dry2", "Dry3" };
			for (i = 0; i < arr_strPfc.Length; i++)
			{
				// Row i gets address i+1 as its first TextItem, so Dry1 is address 5; its SubItems
				// start blank apart from the name.
				pfcListControl.lstPfc.Items.Add(new ListViewItemEx(new string[] { arr_strPfc[i], "", "", "", "", "", "", "", "", "" },
					new string[] { (i + 1).ToString(), "255", "", Module1.GetZoneNone(), "0", "0", "0", "0", "0", "0" }));
			}
			g_strDefault = GetData();
			g_strSaved = g_strDefault;
			DispCaption();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmNew = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmOpen = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmSave = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmSaveAs = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmExit = new System.Windows.Forms.ToolStripMenuItem();
			this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmSelCol = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmMapZone = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmMapAddress = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmPrint = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.prtDoc = new System.Drawing.Printing.PrintDocument();
			this.tabEdit = new System.Windows.Forms.TabControl();
			this.tabPageSystem = new System.Windows.Forms.TabPage();
			this.tabPageLoop = new System.Windows.Forms.TabPage();
			this.tabPagePfc = new System.Windows.Forms.TabPage();
			this.ctrlSystem = new PCCP.CtrlSystem();
			this.ctrlLoop = new PCCP.CtrlLoop();
			this.pfcListControl = new PCCP.PfcListControl();
			this.dlgOpen = new System.Windows.Forms.OpenFileDialog();
			this.dlgSave = new System.Windows.Forms.SaveFileDialog();
			this.menuStrip1.SuspendLayout();
			this.tabEdit.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.fileToolStripMenuItem,
			this.viewToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(792, 24);
			this.menuStrip1.TabIndex = 0;
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsmNew,
			this.tsmOpen,
			this.tsmSave,
			this.tsmSaveAs,
			this.toolStripSeparator1,
			this.tsmPrint,
			this.toolStripSeparator2,
			this.tsmExit});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Text = "&File";
			// 
			// tsmNew
			// 
			this.tsmNew.Name = "tsmNew";
			this.tsmNew.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
			this.tsmNew.Text = "&New";
			this.tsmNew.Click += new System.EventHandler(this.tsmNew_Click);
			// 
			// tsmOpen
			// 
			this.tsmOpen.Name = "tsmOpen";
			this.tsmOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
			this.tsmOpen.Text = "&Open";
			this.tsmOpen.Click += new System.EventHandler(this.tsmOpen_Click);
			// 
			// tsmSave
			// 
			this.tsmSave.Name = "tsmSave";
			this.tsmSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
			this.tsmSave.Text = "&Save";
			this.tsmSave.Click += new System.EventHandler(this.tsmSave_Click);
			// 
			// tsmSaveAs
			// 
			this.tsmSaveAs.Name = "tsmSaveAs";
			this.tsmSaveAs.Text = "Save &As";
			this.tsmSaveAs.Click += new System.EventHandler(this.tsmSaveAs_Click);
			// 
			// tsmPrint
			// 
			this.tsmPrint.Name = "tsmPrint";
			this.tsmPrint.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
			this.tsmPrint.Text = "&Print";
			this.tsmPrint.Click += new System.EventHandler(this.tsmPrint_Click);
			// 
			// tsmExit
			// 
			this.tsmExit.Name = "tsmExit";
			this.tsmExit.Text = "E&xit";
			this.tsmExit.Click += new System.EventHandler(this.tsmExit_Click);
			// 
			// viewToolStripMenuItem
			// 
			this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsmSelCol,
			this.tsmMapZone,
			this.tsmMapAddress});
			this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
			this.viewToolStripMenuItem.Text = "&View";
			// 
			// tsmSelCol
			// 
			this.tsmSelCol.Name = "tsmSelCol";
			this.tsmSelCol.Text = "Select &Column";
			this.tsmSelCol.Click += new System.EventHandler(this.tsmSelCol_Click);
			// 
			// tsmMapZone, tsmMapAddress
			// 
			this.tsmMapZone.Name = "tsmMapZone";
			this.tsmMapZone.Text = "Mapping List (&Zone)";
			this.tsmMapZone.Click += new System.EventHandler(this.tsmMapZone_Click);
			this.tsmMapAddress.Name = "tsmMapAddress";
			this.tsmMapAddress.Text = "Mapping List (&Address)";
			this.tsmMapAddress.Click += new System.EventHandler(this.tsmMapAddress_Click);
			// 
			// prtDoc
			// 
			this.prtDoc.PrintController = new System.Drawing.Printing.StandardPrintController();
			this.prtDoc.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.prtDoc_BeginPrint);
			this.prtDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.prtDoc_PrintPage);
			// 
			// tabEdit
			// 
			this.tabEdit.Controls.Add(this.tabPageSystem);
			this.tabEdit.Controls.Add(this.tabPageLoop);
			this.tabEdit.Controls.Add(this.tabPagePfc);
			this.tabEdit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabEdit.Location = new System.Drawing.Point(0, 24);
			this.tabEdit.Name = "tabEdit";
			this.tabEdit.SelectedIndex = 0;
			this.tabEdit.Size = new System.Drawing.Size(792, 509);
			this.tabEdit.TabIndex = 1;
			// 
			// tabPageSystem
			// 
			this.tabPageSystem.Controls.Add(this.ctrlSystem);
			this.tabPageSystem.Name = "tabPageSystem";
			this.tabPageSystem.Text = "System";
			// 
			// tabPageLoop
			// 
			this.tabPageLoop.Controls.Add(this.ctrlLoop);
			this.tabPageLoop.Name = "tabPageLoop";
			this.tabPageLoop.Text = "Loop";
			// 
			// tabPagePfc
			// 
			this.tabPagePfc.Controls.Add(this.pfcListControl);
			this.tabPagePfc.Name = "tabPagePfc";
			this.tabPagePfc.Text = "PFC";
			// 
			// ctrlSystem
			// 
			this.ctrlSystem.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ctrlSystem.Name = "ctrlSystem";
			this.ctrlSystem.lstAux.ItemActivate += new System.EventHandler(this.lstAux_ItemActivate);
			this.ctrlSystem.lstAnnunciator.ItemActivate += new System.EventHandler(this.lstAnnunciator_ItemActivate);
			// 
			// ctrlLoop
			// 
			this.ctrlLoop.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ctrlLoop.Name = "ctrlLoop";
			this.ctrlLoop.lstLoop.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lstList_ColumnClick);
			// 
			// pfcListControl
			// 
			this.pfcListControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pfcListControl.Name = "pfcListControl";
			this.pfcListControl.lstPfc.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lstList_ColumnClick);
			this.pfcListControl.lstPfc.ItemActivate += new System.EventHandler(this.lstPfc_ItemActivate);
			// 
			// dlgOpen, dlgSave
			// 
			this.dlgOpen.Filter = "PCCP Configuration File (*.cfg)|*.cfg";
			this.dlgSave.DefaultExt = "cfg";
			this.dlgSave.Filter = "PCCP Configuration File (*.cfg)|*.cfg";
			// 
			// FCfgDatEdt
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(900, 600);
			this.Controls.Add(this.tabEdit);
			this.Controls.Add(this.menuStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "FCfgDatEdt";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FCfgDatEdt_FormClosing);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.tabEdit.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// The blank table of the Blank tab: entry i is "class&lt;TAB&gt;type&lt;TAB&gt;text" of
		/// Blank(i+1), class 201 to 208, or "" when the blank is unused.
		/// </summary>
		public string[] GetBlankTable()
		{
			string[] arr_strBlank = new string[8];

			for (int i = 0; i < 8; i++)
			{
				arr_strBlank[i] = "";
				if (arr_ctlBlank[i].chkBlank.Checked)
				{
					// For example, blank 3 checked with type value 2 and text "Pump" gives 203, 2
					// and Pump joined by tabs.
					arr_strBlank[i] = String.Format("{0}\t{1}\t{2}", 201 + i, arr_ctlBlank[i].cmbType.SelectedValue, arr_ctlBlank[i].txtName.Text);
				}
			}
			return arr_strBlank;
		}

		private void SetBlankTable(string[] arr_strBlank)
		{
			for (int i = 0; i < 8; i++)
			{
				// An empty entry unchecks the blank; appending two tabs guarantees at least three
				// fields, so "" yields an empty text instead of an index error.
				arr_ctlBlank[i].chkBlank.Checked = arr_strBlank[i] != "";
				arr_ctlBlank[i].txtName.Text = (arr_strBlank[i] + "\t\t").Split('\t')[2];
				arr_ctlBlank[i].cmbType.SelectedIndex = Module1.GetBlankIndex(arr_strBlank, 201 + i);
			}
		}

		/// <summary>
		/// The controls that hold the settings under ctlParent, by key: the control's name, after
		/// the names of the user controls it sits in. The zone attribute buttons only show the
		/// selected row, so they are left out.
		/// </summary>
		private void GetCtl(Control ctlParent, string strPrefix, Dictionary<string, Control> dicCtl)
		{
			// A matched control is stored under prefix plus name and not searched further, so a
			// CtrlBlank is one entry rather than its parts; any other container is searched, and
			// only a UserControl adds its name and a dot, e.g. txtName inside a UserControl ctrlX
			// becomes "ctrlX.txtName". A later control with the same key replaces the earlier one.
			foreach (Control ctl in ctlParent.Controls)
			{
				if (ctl is CtrlBlank || ctl is TextBoxBase || ctl is CheckBox || ctl is RadioButton || ctl is UpDownBase
					|| ctl is ComboBox || ctl is DateTimePicker || ctl is ListView)
				{
					dicCtl[strPrefix + ctl.Name] = ctl;
				}
				else if (ctl != ctrlSystem.groupBox6)
				{
					GetCtl(ctl, ctl is UserControl ? strPrefix + ctl.Name + "." : strPrefix, dicCtl);
				}
			}
		}

		/// <summary>
		/// The tabs that give the file its sections: CtrlSystem's, then Loop and PFC.
		/// </summary>
		private List<TabPage> GetSection()
		{
			// This order is the order of sections in the file and of the controls CheckInput
			// visits.
			List<TabPage> lstPage = new List<TabPage>();

			foreach (TabPage pagTab in ctrlSystem.tabMain.TabPages)
			{
				lstPage.Add(pagTab);
			}
			lstPage.Add(tabPageLoop);
			lstPage.Add(tabPagePfc);
			return lstPage;
		}

		/// <summary>
		/// The whole configuration as the file's text.
		/// </summary>
		private string GetData()
		{
			StringBuilder sbData = new StringBuilder();
			string[] arr_strBlank = GetBlankTable();
			Dictionary<string, Control> dicCtl;
			string strValue;

			foreach (TabPage pagTab in GetSection())
			{
				// The section name is the tab name minus its first seven characters, so
				// tabPageLoop writes "[Loop]"; a shorter name would throw. SetData skips these
				// header lines because they hold no '='.
				sbData.AppendFormat("[{0}]\r\n", pagTab.Name.Substring(7));
				dicCtl = new Dictionary<string, Control>();
				GetCtl(pagTab, "", dicCtl);
				foreach (KeyValuePair<string, Control> kvCtl in dicCtl)
				{
					Control ctl = kvCtl.Value;
					// Each list row becomes its own line under the list's key; every item must be
					// a ListViewItemEx, as the foreach casts it.
					if (ctl is ListView)
					{
						foreach (ListViewItemEx objLi in ((ListView)ctl).Items)
						{
							sbData.AppendFormat("{0}={1}\r\n", kvCtl.Key, GetRow(objLi));
						}
						continue;
					}
					// Values are written so SetData reads them back the same way: a checked box or
					// radio button is "1", a combo its SelectedValue as text ("" when null), a
					// date the fixed invariant format SetData parses, anything else its Text.
					if (ctl is CtrlBlank)
						strValue = arr_strBlank[Array.IndexOf(arr_ctlBlank, ctl)];
					else if (ctl is CheckBox)
						strValue = ((CheckBox)ctl).Checked ? "1" : "0";
					else if (ctl is RadioButton)
						strValue = ((RadioButton)ctl).Checked ? "1" : "0";
					else if (ctl is ComboBox)
						strValue = Convert.ToString(((ComboBox)ctl).SelectedValue);
					else if (ctl is DateTimePicker)
						strValue = ((DateTimePicker)ctl).Value.ToString("yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture);
					else
						strValue = ctl.Text;
					sbData.AppendFormat("{0}={1}\r\n", kvCtl.Key, strValue);
				}
			}
			return sbData.ToString();
		}

		/// <summary>
		/// Shows the configuration that strData holds; the lists get exactly its rows.
		/// </summary>
		private void SetData(string strData)
		{
			// Unlike GetData, all sections share one dictionary, so section headers do not matter
			// when reading and a key present under two tabs maps to the control met last.
			Dictionary<string, Control> dicCtl = new Dictionary<string, Control>();
			// The blank table starts from the current blanks, so a blank with no line in the text
			// keeps its present value.
			string[] arr_strBlank = GetBlankTable();
			Control ctl;
			int intPos;
			string strValue;

			foreach (TabPage pagTab in GetSection())
			{
				GetCtl(pagTab, "", dicCtl);
			}
			// Sorting is removed and the lists emptied first, so rows come back in file order and
			// each list holds only the file's rows; BeginUpdate pairs with the EndUpdate after the
			// loop.
			foreach (Control ctlList in dicCtl.Values)
			{
				if (ctlList is ListView)
				{
					((ListView)ctlList).ListViewItemSorter = null;
					((ListView)ctlList).BeginUpdate();
					((ListView)ctlList).Items.Clear();
				}
			}
			// Both CRLF and bare LF line ends are accepted; a line without '=' or with an unknown
			// key is ignored, and only the first '=' splits, so a value may itself contain '='.
			foreach (string strLine in strData.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None))
			{
				intPos = strLine.IndexOf('=');
				if (intPos < 0 || !dicCtl.TryGetValue(strLine.Substring(0, intPos), out ctl))
				{
					continue;
				}
				strValue = strLine.Substring(intPos + 1);
				if (ctl is ListView)
					((ListView)ctl).Items.Add(GetRow(strValue));
				else if (ctl is CtrlBlank)
					arr_strBlank[Array.IndexOf(arr_ctlBlank, ctl)] = strValue;
				else if (ctl is CheckBox)
					((CheckBox)ctl).Checked = strValue == "1";
				else if (ctl is RadioButton)
					((RadioButton)ctl).Checked = strValue == "1";
				else if (ctl is ComboBox)
					((ComboBox)ctl).SelectedValue = Module1.ConvStrToInt(strValue);
				else if (ctl is DateTimePicker)
					((DateTimePicker)ctl).Value = DateTime.ParseExact(strValue, "yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture);
				else
					ctl.Text = strValue;
			}
			// Blanks are applied once, after all lines, from the eight collected entries.
			SetBlankTable(arr_strBlank);
			foreach (Control ctlList in dicCtl.Values)
			{
				if (ctlList is ListView)
				{
					((ListView)ctlList).EndUpdate();
				}
			}
		}

		private static string GetRow(ListViewItemEx objLi)
		{
			List<string> lstField = new List<string>();

			// The SubItem count comes first so GetRow(string) knows where SubItems end and
			// TextItems begin.
			lstField.Add(objLi.SubItems.Count.ToString());
			foreach (ListViewItem.ListViewSubItem objSub in objLi.SubItems)
			{
				lstField.Add(objSub.Text);
			}
			lstField.AddRange(objLi.TextItemArray);
			for (int i = 0; i < lstField.Count; i++)
			{
				// Backslashes are doubled before the other escapes, so the backslashes those add
				// are not doubled again; null becomes "". SubItems A, B with TextItems 1 and
				// x<TAB>y give 2, A, B, 1, x\ty joined by tabs.
				lstField[i] = (lstField[i] ?? "").Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\r", "\\r").Replace("\n", "\\n");
			}
			return String.Join("\t", lstField);
		}

		private static ListViewItemEx GetRow(string strRow)
		{
			// Splitting on real tabs before unescaping keeps an escaped tab inside its field; the
			// regex then turns \t, \r, \n into their characters and any other escaped character
			// into itself, so \\ gives one backslash.
			string[] arr_strField = strRow.Split('\t');
			int intSub;

			for (int i = 0; i < arr_strField.Length; i++)
			{
				arr_strField[i] = Regex.Replace(arr_strField[i], @"\\(.)", m => m.Groups[1].Value == "t" ? "\t"
					: m.Groups[1].Value == "r" ? "\r" : m.Groups[1].Value == "n" ? "\n" : m.Groups[1].Value);
			}
			intSub = Module1.ConvStrToInt(arr_strField[0]);
			string[] arr_strSub = new string[intSub];
			// Everything after the SubItems is TextItems: six fields with count 2 give two
			// SubItems and three TextItems. A count larger than the fields left makes the array
			// size negative and throws, which LoadFile reports.
			string[] arr_strText = new string[arr_strField.Length - 1 - intSub];
			Array.Copy(arr_strField, 1, arr_strSub, 0, intSub);
			Array.Copy(arr_strField, 1 + intSub, arr_strText, 0, arr_strText.Length);
			return new ListViewItemEx(arr_strSub, arr_strText);
		}

		/// <summary>
		/// Every enabled spinner must hold a value in its range; only the 2nd to 5th output zones
		/// of a cross or counting zone may stay blank. The first one that doesn't is shown.
		/// </summary>
		private bool CheckInput()
		{
			Dictionary<string, Control> dicCtl = new Dictionary<string, Control>();
			int intRet;

			foreach (TabPage pagTab in GetSection())
			{
				GetCtl(pagTab, "", dicCtl);
			}
			foreach (Control ctl in dicCtl.Values)
			{
				if (!(ctl is NumericUpDown) || !ctl.Enabled)
				{
					continue;
				}
				// Result 1 is handled as a blank field and 2 as out of range; any other result
				// passes. The exemption goes by the control's own name, so any nudOut2 to nudOut5
				// may stay blank.
				intRet = Module1.CheckInputNudStr(ctl.Text, (NumericUpDown)ctl);
				if (intRet == 2 || (intRet == 1 && !Regex.IsMatch(ctl.Name, "^nudOut[2-5]$")))
				{
					// Every TabPage on the way up is selected in its own TabControl, so a control
					// on a CtrlSystem inner tab brings up that tab and the System tab before it
					// takes focus.
					for (Control ctlTab = ctl; ctlTab != null; ctlTab = ctlTab.Parent)
					{
						if (ctlTab is TabPage)
						{
							((TabControl)ctlTab.Parent).SelectedTab = (TabPage)ctlTab;
						}
					}
					ctl.Focus();
					MessageBox.Show(intRet == 1 ? "Please enter a value." : "The value is out of range.", "PCCP", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Saves to strFile after the input check, setting the File tab's creation date (the first
		/// time) and change date.
		/// </summary>
		private bool SaveFile(string strFile)
		{
			string strNow = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture);

			if (!CheckInput())
			{
				return false;
			}
			// The dates go into the controls before GetData so they reach the file; they stay
			// changed in the form even if the write fails.
			if (ctrlSystem.txtCreation.Text == "")
			{
				ctrlSystem.txtCreation.Text = strNow;
			}
			ctrlSystem.txtChange.Text = strNow;
			try
			{
				File.WriteAllText(strFile, GetData());
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "PCCP", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			// SetFile recomputes g_strSaved with GetData, which gives the text just written.
			SetFile(strFile);
			return true;
		}

		/// <summary>
		/// g_strSaved is then taken from the controls, not the file text, so a file with lines in
		/// another order or keys missing does not count as changed. On an error g_strFile stays as
		/// it was, though lines read before the error are already shown.
		/// </summary>
		private bool LoadFile(string strFile)
		{
			try
			{
				SetData(File.ReadAllText(strFile));
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "PCCP", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			SetFile(strFile);
			return true;
		}

		private bool SaveFileAs()
		{
			// The dialog proposes the current file name; Cancel returns false, which CheckSave
			// passes on so New, Open or closing is abandoned.
			dlgSave.FileName = Path.GetFileName(g_strFile);
			if (dlgSave.ShowDialog() != DialogResult.OK)
			{
				return false;
			}
			return SaveFile(dlgSave.FileName);
		}

		/// <summary>
		/// When the data differ from the file, asks whether to save them; false means stay.
		/// </summary>
		private bool CheckSave()
		{
			if (GetData() == g_strSaved)
			{
				return true;
			}
			// Yes saves to the current file or asks for a name, and a failed or cancelled save
			// returns false; No drops the changes; Cancel or closing the box falls through to
			// false.
			switch (MessageBox.Show("The configuration data has been changed.\r\nDo you want to save the changes?", "PCCP", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
			{
				case DialogResult.Yes:
					return g_strFile == "" ? SaveFileAs() : SaveFile(g_strFile);
				case DialogResult.No:
					return true;
			}
			return false;
		}

		/// <summary>
		/// strFile ("" for none) now holds the data shown.
		/// </summary>
		private void SetFile(string strFile)
		{
			g_strFile = strFile;
			g_strSaved = GetData();
			DispCaption();
		}

		private void DispCaption()
		{
			// The caption is also the print heading and the status dialog's second line.
			this.Text = String.Format("Config. Data Edit - {0}", g_strFile == "" ? "(New)" : Path.GetFileName(g_strFile));
		}

		private void tsmNew_Click(object sender, EventArgs e)
		{
			if (CheckSave())
			{
				// The constructor's defaults come back, the seven PFC rows included, and
				// SetFile("") makes them count as unchanged.
				SetData(g_strDefault);
				SetFile("");
			}
		}

		private void tsmOpen_Click(object sender, EventArgs e)
		{
			// The save question comes before the file dialog; a failed load keeps the previous
			// file name.
			if (CheckSave() && dlgOpen.ShowDialog() == DialogResult.OK)
			{
				LoadFile(dlgOpen.FileName);
			}
		}

		private void tsmSave_Click(object sender, EventArgs e)
		{
			if (g_strFile == "")
			{
				SaveFileAs();
			}
			else
			{
				SaveFile(g_strFile);
			}
		}

		private void tsmSaveAs_Click(object sender, EventArgs e)
		{
			SaveFileAs();
		}

		private void tsmExit_Click(object sender, EventArgs e)
		{
			// Closing runs FCfgDatEdt_FormClosing, so Exit asks about unsaved changes too.
			this.Close();
		}

		private void FCfgDatEdt_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (!CheckSave())
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// A loop column FDlgSelCol leaves unchecked gets width 0; a checked one its default width.
		/// </summary>
		private void tsmSelCol_Click(object sender, EventArgs e)
		{
			FDlgSelCol frmSelCol = new FDlgSelCol();
			int i;

			// Column i+1 pairs with flag i, so column 0 always stays shown; "p_bClass" at index 1
			// drives column 2. A name with no matching public property makes GetProperty return
			// null and the call throw.
			for (i = 0; i < arr_strSelCol.Length; i++)
			{
				typeof(FDlgSelCol).GetProperty(arr_strSelCol[i]).SetValue(frmSelCol, ctrlLoop.lstLoop.Columns[i + 1].Width != 0, null);
			}
			if (frmSelCol.ShowDialog() == DialogResult.OK)
			{
				for (i = 0; i < arr_strSelCol.Length; i++)
				{
					bool bDsp = (bool)typeof(FDlgSelCol).GetProperty(arr_strSelCol[i]).GetValue(frmSelCol, null);
					// Only widths change; a hidden column's data stay in the rows and are still
					// saved.
					ctrlLoop.lstLoop.Columns[i + 1].Width = bDsp ? arr_intColWidthDef[i + 1] : 0;
				}
			}
			frmSelCol.Dispose();
		}

		/// <summary>
		/// A column click sorts the list on that column; a second click on it reverses the order.
		/// </summary>
		private void lstList_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			// Shared by the loop and PFC lists; the comparer lives on the list, so a click on
			// another column reuses it. SetData drops the sorter, so after a load the next click
			// starts a fresh comparer.
			ListView lstList = sender as ListView;
			ListViewItemComparer cmpList = lstList.ListViewItemSorter as ListViewItemComparer;

			if (cmpList == null)
			{
				cmpList = new ListViewItemComparer(e.Column);
			}
			else
			{
				cmpList.Column = e.Column;
			}
			lstList.ListViewItemSorter = cmpList;
			lstList.Sort();
		}

		/// <summary>
		/// The loop rows' TextItems as a table in CtrlLoop's column order, Address and Id as Int32
		/// (ConfigMappingDialog filters on Id and sorts on Address).
		/// </summary>
		private System.Data.DataTable GetLoopTable()
		{
			System.Data.DataTable dtLoop = new System.Data.DataTable();
			System.Data.DataRow dr;
			int i;

			// Address and Id take the first two positions whatever those headers read, as Int32
			// via Module1.ConvStrToInt; the rest are named by header text and hold strings, so two
			// equal header texts would make Columns.Add throw.
			dtLoop.Columns.Add("Address", typeof(int));
			dtLoop.Columns.Add("Id", typeof(int));
			for (i = 2; i < ctrlLoop.lstLoop.Columns.Count; i++)
			{
				dtLoop.Columns.Add(ctrlLoop.lstLoop.Columns[i].Text);
			}
			foreach (ListViewItemEx objLi in ctrlLoop.lstLoop.Items)
			{
				dr = dtLoop.NewRow();
				for (i = 0; i < dtLoop.Columns.Count; i++)
				{
					dr[i] = i < 2 ? (object)Module1.ConvStrToInt(objLi[i]) : objLi[i];
				}
				dtLoop.Rows.Add(dr);
			}
			return dtLoop;
		}

		/// <summary>
		/// Shows the mapping list, by zone (0) or by address (1).
		/// </summary>
		private void ShowMapping(int intType)
		{
			// The loop data go as a copied table, while the PFC and AUX lists are handed over as
			// the live controls.
			ConfigMappingDialog dlgMap = new ConfigMappingDialog(GetLoopTable(), pfcListControl.lstPfc, ctrlSystem.lstAux);

			dlgMap.g_intType = intType;
			dlgMap.p_strBlank = GetBlankTable();
			dlgMap.ShowDialog(this);
			dlgMap.Dispose();
		}

		private void tsmMapZone_Click(object sender, EventArgs e)
		{
			ShowMapping(0);
		}

		private void tsmMapAddress_Click(object sender, EventArgs e)
		{
			ShowMapping(1);
		}

		/// <summary>
		/// Prints the loop, PFC and AUX lists as shown (a column of width 0 is left out) on A4, with
		/// PrintStatusDialog counting the pages; its Cancel stops at the next page. (Portrait: under
		/// Mono only the first page of a landscape print is drawn landscape.)
		/// </summary>
		private void tsmPrint_Click(object sender, EventArgs e)
		{
			lstPrtRow = new List<object[]>();
			foreach (ListView lstList in new ListView[] { ctrlLoop.lstLoop, pfcListControl.lstPfc, ctrlSystem.lstAux })
			{
				// Each list adds entries -2 and -1 before its items. For 100 loop rows, 7 PFC rows
				// and 1 AUX row that is 114 entries, and (114 + 65) / 66 gives 2 pages.
				for (int i = -2; i < lstList.Items.Count; i++)
				{
					lstPrtRow.Add(new object[] { lstList, i });
				}
			}
			dlgPrtStatus = new PrintStatusDialog();
			dlgPrtStatus.p_intMin = 0;
			dlgPrtStatus.p_intMax = (lstPrtRow.Count + PRT_ROWS - 1) / PRT_ROWS;
			dlgPrtStatus.p_intStep = 1;
			dlgPrtStatus.p_strInf2 = this.Text;
			dlgPrtStatus.Location = new Point(this.Left + (this.Width - dlgPrtStatus.Width) / 2, this.Top + (this.Height - dlgPrtStatus.Height) / 2);
			dlgPrtStatus.Show(this);
			// The form is disabled while Print runs, so the lists cannot change under the printed
			// rows; finally re-enables it and disposes the status dialog even when printing fails.
			this.Enabled = false;
			try
			{
				prtDoc.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
				prtDoc.Print();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "PCCP", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				dlgPrtStatus.Dispose();
				this.Enabled = true;
			}
		}

		private void prtDoc_BeginPrint(object sender, PrintEventArgs e)
		{
			intPrtRow = 0;
			intPrtPage = 1;
		}

		/// <summary>
		/// One page of PRT_ROWS rows, in millimetres on A4 (210 x 297); the hard margins (hundredths of
		/// an inch) are taken off so the layout stays where it is meant on the paper. Points are
		/// scaled to millimetres, as Mono's libgdiplus places text in points whatever the page unit;
		/// Mono hands every page the same Graphics, so its state is put back after the page.
		/// </summary>
		private void prtDoc_PrintPage(object sender, PrintPageEventArgs e)
		{
			Graphics g = e.Graphics;
			// A 7-point font given in millimetres: 7 x 25.4 / 72 is about 2.47.
			Font font = new Font("Courier New", 7F * 25.4F / 72F, GraphicsUnit.World);
			StringFormat sfCell = new StringFormat(StringFormatFlags.NoWrap);
			// Hard margins come in hundredths of an inch, so 0.254 gives millimetres: 25 becomes
			// 6.35 mm, subtracted from every position below.
			float x = e.PageSettings.HardMarginX * 0.254F;
			float y = e.PageSettings.HardMarginY * 0.254F;
			float fltX, fltW, fltAll;
			ListView lstList;
			int intItem;

			// キャンセルボタンの処理
			Application.DoEvents();
			// DoEvents lets a click on Cancel be handled before the flag is read; cancelling
			// returns before the Graphics state is saved, so nothing needs restoring.
			if (dlgPrtStatus.p_bCancel)
			{
				e.Cancel = true;
				return;
			}
			System.Drawing.Drawing2D.GraphicsState gsPage = g.Save();
			g.PageUnit = GraphicsUnit.Point;
			// With points as unit and a scale of 72/25.4, one drawing unit is one millimetre.
			g.ScaleTransform(72F / 25.4F, 72F / 25.4F);
			g.DrawString(this.Text, font, Brushes.Black, 10F - x, 10F - y);
			// Row n sits 18 + 4n mm down, so the 66th is at 278 mm, above the page number at 287
			// mm; intPrtRow carries over, so the next page continues where this one stopped.
			for (int n = 0; n < PRT_ROWS && intPrtRow < lstPrtRow.Count; n++, intPrtRow++)
			{
				lstList = (ListView)lstPrtRow[intPrtRow][0];
				intItem = (int)lstPrtRow[intPrtRow][1];
				if (intItem == -2)
				{
					Control ctlTab = lstList;
					// The heading is the first TabPage above the list, so the AUX list is headed
					// by its CtrlSystem inner tab.
					while (!(ctlTab is TabPage))
					{
						ctlTab = ctlTab.Parent;
					}
					g.DrawString(ctlTab.Text, font, Brushes.Black, 10F - x, 18F - y + 4F * n);
					continue;
				}
				fltAll = 0;
				foreach (ColumnHeader col in lstList.Columns)
				{
					fltAll += col.Width;
				}
				fltX = 10F - x;
				foreach (ColumnHeader col in lstList.Columns)
				{
					// Columns share 190 mm in proportion to their screen widths: 100, 0 and 300
					// give 47.5, 0 and 142.5 mm, and a width-0 column draws nothing and takes no
					// room.
					fltW = 190F * col.Width / fltAll;
					if (fltW > 0)
					{
						// Row -1 prints the headers; a row with fewer SubItems than columns prints
						// the rest blank.
						string strText = intItem == -1 ? col.Text : col.Index < lstList.Items[intItem].SubItems.Count ? lstList.Items[intItem].SubItems[col.Index].Text : "";
						g.DrawString(strText, font, Brushes.Black, new RectangleF(fltX, 18F - y + 4F * n, fltW, 4F), sfCell);
					}
					fltX += fltW;
				}
			}
			g.DrawString(String.Format("P.{0}", intPrtPage), font, Brushes.Black, 190F - x, 287F - y);
			g.Restore(gsPage);
			dlgPrtStatus.PerformStep();
			intPrtPage += 1;
			e.HasMorePages = intPrtRow < lstPrtRow.Count;
		}

		/// <summary>
		/// Writes a PFC or AUX row's TextItems and shows them: [1] class, [2] message, [3] zones,
		/// [4] soak, [5] delay, then the flags ("1" on) in the columns of the same number.
		/// </summary>
		private static void SetRow(ListViewItemEx objLi, string[] arr_strText, string[] arr_strBlank)
		{
			// arr_strText may not have more entries than the row has SubItems. Only the shown
			// message is trimmed; the TextItem keeps any trailing spaces.
			objLi.TextItemArray = arr_strText;
			objLi.SubItems[1].Text = Module1.GetStrClass(Module1.ConvStrToInt(arr_strText[1]), arr_strBlank);
			objLi.SubItems[2].Text = arr_strText[2].TrimEnd();
			objLi.SubItems[3].Text = Module1.GetStrActZone(arr_strText[3]);
			objLi.SubItems[4].Text = arr_strText[4];
			objLi.SubItems[5].Text = arr_strText[5];
			for (int i = 6; i < arr_strText.Length; i++)
			{
				objLi.SubItems[i].Text = arr_strText[i] == "1" ? "ON" : "";
			}
		}

		/// <summary>
		/// Double-click or Enter on a PFC row edits it in FDlgDevSetPfc. The suppression outputs of
		/// the other rows (classes 40, 41 and blanks of type 6) count against the output style's limit.
		/// </summary>
		private void lstPfc_ItemActivate(object sender, EventArgs e)
		{
			ListViewItemEx objLi = pfcListControl.lstPfc.SelectedItems[0] as ListViewItemEx;
			string[] arr_strBlank = GetBlankTable();
			FDlgDevSetPfc frmPfc = new FDlgDevSetPfc(arr_strBlank);
			int intClass;

			frmPfc.g_intAddress = Module1.ConvStrToInt(objLi[0]);
			foreach (ListViewItemEx objLiPfc in pfcListControl.lstPfc.Items)
			{
				intClass = Module1.ConvStrToInt(objLiPfc[1]);
				// Only the other rows count; a blank class (above 200) counts when
				// Module1.GetBlankIndex gives 5 for it.
				if (objLiPfc != objLi && (intClass == 40 || intClass == 41 || (intClass > 200 && Module1.GetBlankIndex(arr_strBlank, intClass) == 5)))
				{
					frmPfc.g_intSuppCnt++;
				}
			}
			Module1.g_intOutput = (int)ctrlSystem.cmbOutputStyle.SelectedValue;
			intClass = Module1.ConvStrToInt(objLi[1]);
			// 255 in the row means unused and reaches the dialog as -1.
			frmPfc.p_intClass = intClass == 255 ? -1 : intClass;
			// The stored message splits into two 20-character lines: a 25-character text gives its
			// first 20 characters and the last 5, and a text of 20 or fewer gives the padded text
			// and "".
			frmPfc.p_strDevMsg1 = objLi[2].PadRight(20).Substring(0, 20);
			frmPfc.p_strDevMsg2 = objLi[2].PadRight(20).Substring(20);
			frmPfc.p_intActZone = Array.ConvertAll(objLi[3].Split(','), Module1.ConvStrToInt);
			frmPfc.p_intSoak = Module1.ConvStrToInt(objLi[4]);
			frmPfc.p_intDelay = Module1.ConvStrToInt(objLi[5]);
			frmPfc.p_bNormal = objLi[6] == "1";
			frmPfc.p_bDrill = objLi[7] == "1";
			frmPfc.PreSignal = objLi[8] == "1";
			frmPfc.p_bDisable = objLi[9] == "1";
			if (frmPfc.ShowDialog() == DialogResult.OK)
			{
				// The address TextItem is kept; the rest are rebuilt from the dialog and SetRow
				// redraws the row.
				SetRow(objLi, new string[] { objLi[0], frmPfc.p_intClass.ToString(), frmPfc.p_strDevMsg1 + frmPfc.p_strDevMsg2,
					String.Join(",", frmPfc.p_intActZone), frmPfc.p_intSoak.ToString(), frmPfc.p_intDelay.ToString(),
					frmPfc.p_bNormal ? "1" : "0", frmPfc.p_bDrill ? "1" : "0", frmPfc.PreSignal ? "1" : "0", frmPfc.p_bDisable ? "1" : "0" }, arr_strBlank);
			}
			frmPfc.Dispose();
		}

		/// <summary>
		/// Double-click or Enter on the AUX row edits it in FDlgAuxSet; the Setting column shows the
		/// power setting.
		/// </summary>
		private void lstAux_ItemActivate(object sender, EventArgs e)
		{
			ListViewItemEx objLi = ctrlSystem.lstAux.SelectedItems[0] as ListViewItemEx;
			string[] arr_strBlank = GetBlankTable();
			FDlgAuxSet frmAux = new FDlgAuxSet(arr_strBlank);
			int intPower = Module1.ConvStrToInt(objLi[0]);

			// This row's first TextItem is the power setting, not an address; 0 reaches the dialog
			// as -1.
			frmAux.p_intAuxPower = intPower == 0 ? -1 : intPower;
			frmAux.p_intAuxClass = Module1.ConvStrToInt(objLi[1]);
			frmAux.p_strDevMsg1 = objLi[2].PadRight(20).Substring(0, 20);
			frmAux.p_strDevMsg2 = objLi[2].PadRight(20).Substring(20);
			frmAux.p_intActZone = Array.ConvertAll(objLi[3].Split(','), Module1.ConvStrToInt);
			frmAux.p_intSoak = Module1.ConvStrToInt(objLi[4]);
			frmAux.p_intDelay = Module1.ConvStrToInt(objLi[5]);
			frmAux.p_bDrill = objLi[6] == "1";
			frmAux.p_bPreSig = objLi[7] == "1";
			frmAux.p_bDisable = objLi[8] == "1";
			if (frmAux.ShowDialog() == DialogResult.OK)
			{
				SetRow(objLi, new string[] { frmAux.p_intAuxPower.ToString(), frmAux.p_intAuxClass.ToString(), frmAux.p_strDevMsg1 + frmAux.p_strDevMsg2,
					String.Join(",", frmAux.p_intActZone), frmAux.p_intSoak.ToString(), frmAux.p_intDelay.ToString(),
					frmAux.p_bDrill ? "1" : "0", frmAux.p_bPreSig ? "1" : "0", frmAux.p_bDisable ? "1" : "0" }, arr_strBlank);
				// Power n shows g_strAuxPower[n - 1], so power 1 shows the first entry.
				objLi.SubItems[0].Text = Module1.g_strAuxPower[frmAux.p_intAuxPower - 1];
			}
			frmAux.Dispose();
		}

		/// <summary>
		/// Double-click or Enter on an annunciator row edits its line in FDlgAnnLine: the ID first
		/// (choosing it resets the windows), then the records of the windows set so far.
		/// </summary>
		private void lstAnnunciator_ItemActivate(object sender, EventArgs e)
		{
			ListViewItemEx objLi = ctrlSystem.lstAnnunciator.SelectedItems[0] as ListViewItemEx;
			FDlgAnnLine frmAnn = new FDlgAnnLine();
			int i;

			frmAnn.g_intLineNo = objLi.Index + 1;
			frmAnn.p_intId = Module1.ConvStrToInt(objLi[0]);
			for (i = 1; i <= 14; i++)
			{
				// Only windows with a record go to the dialog, but after OK all 14 are written
				// back, empty ones included.
				if (objLi[i] != "")
				{
					frmAnn[i] = objLi[i];
				}
			}
			if (frmAnn.ShowDialog() == DialogResult.OK)
			{
				objLi[0] = frmAnn.p_intId.ToString();
				for (i = 1; i <= 14; i++)
				{
					objLi[i] = frmAnn[i];
				}
				// Column 1 shows the g_strRalId entry at the position where g_intRalId holds the
				// chosen ID.
				objLi.SubItems[1].Text = Module1.g_strRalId[Array.IndexOf(Module1.g_intRalId, frmAnn.p_intId)];
			}
			frmAnn.Dispose();
		}
	}
}
