/*
 * Shows a panel event log read from a binary log file and lets the user filter, size, copy, print,
 * export and save it. LoadFile copies the whole file into the unmanaged buffer bytFileData and
 * builds every record into the hidden lstEventAll. LoadEvt then copies the rows that HitCheck
 * accepts into the visible lstEvent, and DispCol sets its column widths. Each menu item has a
 * toolbar button twin; the two are kept in step through their CheckedChanged handlers, with the
 * bEvent flag stopping the handlers re-entering one another. Printing and CSV export both read
 * lstPrint; printing restarts the row index in BeginPrint, and PrintPage consumes 19 rows per
 * call. bUpload marks an uploaded log that has not been saved yet, and bytFileData is freed when
 * the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace PCCP
{
	public partial class FEvtLog : Form
	{
        #region Delararation
        private System.Windows.Forms.ToolStrip tolStrip;
        private System.Windows.Forms.ToolStripButton tsbCopy;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbDef;
        private System.Windows.Forms.ToolStripButton tsbTitle;
        private System.Windows.Forms.ToolStripButton tsbData;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbSelect;
        private System.Windows.Forms.ToolStripButton tsbDisplay;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tsbPrint;
        private System.Windows.Forms.ToolStripButton tsbAbout;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmOpen;
        private System.Windows.Forms.ToolStripMenuItem tsmSave;
        private System.Windows.Forms.ToolStripMenuItem tsmSaveAs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem tsmPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem tsmExit;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem coloumnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oprerationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton tsbAll;
        private System.Windows.Forms.ToolStripButton tsbAlarm;
        private System.Windows.Forms.ToolStripButton tsbTrouble;
        private System.Windows.Forms.ToolStripButton tsbVerify;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton tsbTime;
        private System.Windows.Forms.ToolStripButton tsbChange;
        /// <summary>
        /// The filtered view the user sees; LoadEvt clears and refills it from lstEventAll.
        /// </summary>
        private System.Windows.Forms.ListView lstEvent;
        private System.Windows.Forms.ColumnHeader colNo;
        private System.Windows.Forms.ColumnHeader colDateTime;
        private System.Windows.Forms.ColumnHeader colClass;
        private System.Windows.Forms.ColumnHeader colStatus;
        private System.Windows.Forms.ColumnHeader colDevMsg;
        private System.Windows.Forms.ColumnHeader colAddress;
        private System.Windows.Forms.ColumnHeader colNote;
        private System.Windows.Forms.StatusStrip stsStrip;
        private System.Windows.Forms.ToolStripStatusLabel tlsInfo;
        private System.Windows.Forms.ToolStripMenuItem tsmCopy;
        private System.Windows.Forms.ToolStripMenuItem tsmAll;
        private System.Windows.Forms.ToolStripMenuItem tsmAlarm;
        private System.Windows.Forms.ToolStripMenuItem tsmTrouble;
        private System.Windows.Forms.ToolStripMenuItem tsmVerify;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem tsmTime;
        private System.Windows.Forms.ToolStripMenuItem tsmChange;
        private System.Windows.Forms.ToolStripMenuItem tsmDefault;
        private System.Windows.Forms.ToolStripMenuItem tsmTitle;
        private System.Windows.Forms.ToolStripMenuItem tsmData;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem tsmSelect;
        private System.Windows.Forms.ToolStripMenuItem tsmDisplay;
        private System.Windows.Forms.ToolStripMenuItem tsmToolbar;
        private System.Windows.Forms.ToolStripMenuItem tsmStatusbar;
        private System.Windows.Forms.ToolStripMenuItem tsmAbout;
        private System.Windows.Forms.ToolStripButton tsbOpen;
        private System.Drawing.Printing.PrintDocument prtDoc;
        private System.Windows.Forms.PrintPreviewDialog prtPreview;
        private System.Windows.Forms.SaveFileDialog dlgSave;
        private System.Windows.Forms.OpenFileDialog dlgOpen;
        /// <summary>
        /// Holds every record of the loaded file and is never shown (Visible is false); filters
        /// always start again from it, so no record is lost by narrowing a filter.
        /// </summary>
        private System.Windows.Forms.ListView lstEventAll;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ToolStripStatusLabel tlsPN;
        private System.Windows.Forms.ToolStripStatusLabel tlsN;
        private System.Windows.Forms.PictureBox picNbmp;
        private System.Windows.Forms.PictureBox picPNbmp;
        private System.ComponentModel.IContainer components = null;
		#endregion

		/// <summary>
		/// Re-entry guard: while it is true, the menu handlers and the print, display and about
		/// handlers return at once, so Checked assignments made inside a handler do not run a
		/// second filter or resize pass.
		/// </summary>
		private System.Boolean bEvent;
		/// <summary>
		/// True while the log came from an upload and has not been written to disk; FormClosing and
		/// tsmOpen_Click ask to save while it is set, and SaveFile clears it.
		/// </summary>
		private System.Boolean bUpload;
		/// <summary>
		/// Printer settings taken from FDlgPrtEvt and applied in PrintPage.
		/// </summary>
		private System.Drawing.Printing.PrinterSettings prnSet;
		/// <summary>
		/// Per-column visibility flags, indexed like lstEvent.Columns; only indices 1 to 5 are
		/// edited (in tsmDisplay_Click), so the No. and Note columns stay visible.
		/// </summary>
		private System.Boolean[] arr_bDsp;
		/// <summary>
		/// Designer widths captured in the constructor; DispCol resets each column to these before
		/// applying a sizing rule.
		/// </summary>
		private System.Int32[] arr_intColWidthDef;
		/// <summary>
		/// Index in lstPrint of the next row to print; it carries over from one PrintPage call to
		/// the next and is reset in BeginPrint and after the last page.
		/// </summary>
		private System.Int32 intData;
		private System.Int32 intPageNo;
		/// <summary>
		/// Inclusive bounds of the time filter; FEvtLog_Load sets both to the current time,
		/// LoadFile replaces them with the file header's times, and FDlgTimFlt changes them.
		/// </summary>
		private System.DateTime dtFrom;
		private System.DateTime dtTo;
		/// <summary>
		/// Either lstEventAll or lstEvent, chosen in the print dialog; both printing and CSV export
		/// read from it.
		/// </summary>
		private System.Windows.Forms.ListView lstPrint;
		/// <summary>
		/// Unmanaged copy of the whole loaded file from Module1.malloc, owned by this form: a
		/// successful load frees the previous buffer and takes its place, and FormClosed frees the
		/// last one.
		/// </summary>
		private unsafe System.Byte* bytFileData;
		/// <summary>
		/// Byte count of bytFileData, which SaveFile writes back as is.
		/// </summary>
		private System.UInt32 dwDataLen;
		private const string strLogFilter = "PCCP Log File (*.log)|*.log";
		/// <summary>
		/// Null until a log is opened or saved under a name; while it is null, DispCaption shows
		/// Untitled and Save falls through to Save As.
		/// </summary>
		private string strFileName;
		/// <summary>
		/// Path of the uploaded log, read in FEvtLog_Shown when the form was built with bUp true.
		/// </summary>
		public string p_strFile;

        #region constractor
		/// <summary>
		/// bUp says that the log to show is the uploaded file in p_strFile rather than one the user
		/// opens.
		/// </summary>
		public FEvtLog(System.Boolean bUp)
		{
            Boolean bInitComp = false;

            // If anything before the flag is set throws, the finally block disposes the half-built
            // form before the exception leaves the constructor; on success the flag skips that.
            try
            {

                InitializeComponent();

                Int32 i;
                Int32 iCnt = lstEvent.Columns.Count;

                // Both arrays are sized from the designer's column count (7), and every column
                // starts visible at its designer width: 35, 170, 170, 148 and 155, with Address
                // and Note at the ListView default.
                arr_bDsp = new Boolean[iCnt];
                arr_intColWidthDef = new Int32[iCnt];
                for (i = 0; i < iCnt; i++)
                {
                    arr_bDsp[i] = true;
                    arr_intColWidthDef[i] = lstEvent.Columns[i].Width;
                }

                bUpload = bUp;

                bInitComp = true;
            }
            finally
            {
                if (!bInitComp)
                {
                    base.Dispose(true);
                }
            }
		}
		#endregion

        /// <summary>
        /// When disposing, the designer components are released first, and the finally block still
        /// disposes the base form if that throws; from a finalizer only the base is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				try
				{
					DisposeComponents();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}

		private void DisposeComponents()
		{
            if (this.components != null)
            {
				this.components.Dispose();
            }
			return;
		}

		/// <summary>
		/// Each menu item and its toolbar twin share one Click handler, or each has its own
		/// CheckedChanged handler; picNbmp, picPNbmp and lstEventAll are hidden, and picPNbmp's
		/// image is drawn on printed pages.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FEvtLog));
			this.tolStrip = new System.Windows.Forms.ToolStrip();
			this.tsbOpen = new System.Windows.Forms.ToolStripButton();
			this.tsbSave = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.tsbCopy = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.tsbAll = new System.Windows.Forms.ToolStripButton();
			this.tsbAlarm = new System.Windows.Forms.ToolStripButton();
			this.tsbTrouble = new System.Windows.Forms.ToolStripButton();
			this.tsbVerify = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.tsbTime = new System.Windows.Forms.ToolStripButton();
			this.tsbChange = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.tsbDef = new System.Windows.Forms.ToolStripButton();
			this.tsbTitle = new System.Windows.Forms.ToolStripButton();
			this.tsbData = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.tsbSelect = new System.Windows.Forms.ToolStripButton();
			this.tsbDisplay = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.tsbPrint = new System.Windows.Forms.ToolStripButton();
			this.tsbAbout = new System.Windows.Forms.ToolStripButton();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmOpen = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmSave = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmSaveAs = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmPrint = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmExit = new System.Windows.Forms.ToolStripMenuItem();
			this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmCopy = new System.Windows.Forms.ToolStripMenuItem();
			this.coloumnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmAll = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmAlarm = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmTrouble = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmVerify = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmTime = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmChange = new System.Windows.Forms.ToolStripMenuItem();
			this.oprerationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmDefault = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmTitle = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmData = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmSelect = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmDisplay = new System.Windows.Forms.ToolStripMenuItem();
			this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmToolbar = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmStatusbar = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmAbout = new System.Windows.Forms.ToolStripMenuItem();
			this.lstEvent = new System.Windows.Forms.ListView();
			this.colNo = new System.Windows.Forms.ColumnHeader();
			this.colDateTime = new System.Windows.Forms.ColumnHeader();
			this.colClass = new System.Windows.Forms.ColumnHeader();
			this.colStatus = new System.Windows.Forms.ColumnHeader();
			this.colDevMsg = new System.Windows.Forms.ColumnHeader();
			this.colAddress = new System.Windows.Forms.ColumnHeader();
			this.colNote = new System.Windows.Forms.ColumnHeader();
			this.stsStrip = new System.Windows.Forms.StatusStrip();
			this.tlsInfo = new System.Windows.Forms.ToolStripStatusLabel();
			this.tlsPN = new System.Windows.Forms.ToolStripStatusLabel();
			this.tlsN = new System.Windows.Forms.ToolStripStatusLabel();
			this.prtDoc = new System.Drawing.Printing.PrintDocument();
			this.prtPreview = new System.Windows.Forms.PrintPreviewDialog();
			this.dlgSave = new System.Windows.Forms.SaveFileDialog();
			this.dlgOpen = new System.Windows.Forms.OpenFileDialog();
			this.lstEventAll = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
			this.picNbmp = new System.Windows.Forms.PictureBox();
			this.picPNbmp = new System.Windows.Forms.PictureBox();
			this.tolStrip.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.stsStrip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.picNbmp).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.picPNbmp).BeginInit();
			this.SuspendLayout();
			// 
			// tolStrip
			// 
			this.tolStrip.BackColor = System.Drawing.SystemColors.Control;
			this.tolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
			{
				this.tsbOpen,
				this.tsbSave,
				this.toolStripSeparator1,
				this.tsbCopy,
				this.toolStripSeparator8,
				this.tsbAll,
				this.tsbAlarm,
				this.tsbTrouble,
				this.tsbVerify,
				this.toolStripSeparator9,
				this.tsbTime,
				this.tsbChange,
				this.toolStripSeparator2,
				this.tsbDef,
				this.tsbTitle,
				this.tsbData,
				this.toolStripSeparator3,
				this.tsbSelect,
				this.tsbDisplay,
				this.toolStripSeparator4,
				this.tsbPrint,
				this.tsbAbout
			});
			this.tolStrip.Location = new System.Drawing.Point(0, 24);
			this.tolStrip.Name = "tolStrip";
			this.tolStrip.Size = new System.Drawing.Size(792, 25);
			this.tolStrip.TabIndex = 7;
			this.tolStrip.Text = "toolStrip1";
			// 
			// tsbOpen
			// 
			this.tsbOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbOpen.Image = ((System.Drawing.Image)(resources.GetObject("tsbOpen.Image")));
			this.tsbOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbOpen.Name = "tsbOpen";
			this.tsbOpen.Size = new System.Drawing.Size(23, 22);
			this.tsbOpen.Tag = "Open an existing document";
			this.tsbOpen.ToolTipText = "Open";
			this.tsbOpen.Click += new System.EventHandler(this.tsmOpen_Click);
			// 
			// tsbSave
			// 
			this.tsbSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbSave.Image = ((System.Drawing.Image)(resources.GetObject("tsbSave.Image")));
			this.tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbSave.Name = "tsbSave";
			this.tsbSave.Size = new System.Drawing.Size(23, 22);
			this.tsbSave.Tag = "Save the active document";
			this.tsbSave.ToolTipText = "Save";
			this.tsbSave.Click += new System.EventHandler(this.tsmSave_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// tsbCopy
			// 
			this.tsbCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbCopy.Enabled = false;
			this.tsbCopy.Image = ((System.Drawing.Image)(resources.GetObject("tsbCopy.Image")));
			this.tsbCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbCopy.Name = "tsbCopy";
			this.tsbCopy.Size = new System.Drawing.Size(23, 22);
			this.tsbCopy.Tag = "Copy the selection and put it on the Clipboard";
			this.tsbCopy.ToolTipText = "Copy";
			this.tsbCopy.Click += new System.EventHandler(this.tsmCopy_Click);
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
			// 
			// tsbAll
			// 
			this.tsbAll.Checked = true;
			this.tsbAll.CheckOnClick = true;
			this.tsbAll.CheckState = System.Windows.Forms.CheckState.Checked;
			this.tsbAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbAll.Image = ((System.Drawing.Image)(resources.GetObject("tsbAll.Image")));
			this.tsbAll.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbAll.Name = "tsbAll";
			this.tsbAll.Size = new System.Drawing.Size(23, 22);
			this.tsbAll.Tag = "Filter All";
			this.tsbAll.CheckedChanged += new System.EventHandler(this.tsbAll_CheckedChanged);
			// 
			// tsbAlarm
			// 
			this.tsbAlarm.CheckOnClick = true;
			this.tsbAlarm.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbAlarm.Image = ((System.Drawing.Image)(resources.GetObject("tsbAlarm.Image")));
			this.tsbAlarm.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbAlarm.Name = "tsbAlarm";
			this.tsbAlarm.Size = new System.Drawing.Size(23, 22);
			this.tsbAlarm.Tag = "Filter Alarm";
			this.tsbAlarm.CheckedChanged += new System.EventHandler(this.tsbAlarm_CheckedChanged);
			// 
			// tsbTrouble
			// 
			this.tsbTrouble.CheckOnClick = true;
			this.tsbTrouble.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbTrouble.Image = ((System.Drawing.Image)(resources.GetObject("tsbTrouble.Image")));
			this.tsbTrouble.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbTrouble.Name = "tsbTrouble";
			this.tsbTrouble.Size = new System.Drawing.Size(23, 22);
			this.tsbTrouble.Tag = "Filter Trouble";
			this.tsbTrouble.CheckedChanged += new System.EventHandler(this.tsbTrouble_CheckedChanged);
			// 
			// tsbVerify
			// 
			this.tsbVerify.CheckOnClick = true;
			this.tsbVerify.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbVerify.Image = ((System.Drawing.Image)(resources.GetObject("tsbVerify.Image")));
			this.tsbVerify.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbVerify.Name = "tsbVerify";
			this.tsbVerify.Size = new System.Drawing.Size(23, 22);
			this.tsbVerify.Tag = "Filter Verify";
			this.tsbVerify.CheckedChanged += new System.EventHandler(this.tsbVerify_CheckedChanged);
			// 
			// toolStripSeparator9
			// 
			this.toolStripSeparator9.Name = "toolStripSeparator9";
			this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
			// 
			// tsbTime
			// 
			this.tsbTime.CheckOnClick = true;
			this.tsbTime.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbTime.Image = ((System.Drawing.Image)(resources.GetObject("tsbTime.Image")));
			this.tsbTime.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbTime.Name = "tsbTime";
			this.tsbTime.Size = new System.Drawing.Size(23, 22);
			this.tsbTime.Tag = "Filter Time Range";
			this.tsbTime.CheckedChanged += new System.EventHandler(this.tsbTime_CheckedChanged);
			// 
			// tsbChange
			// 
			this.tsbChange.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbChange.Image = ((System.Drawing.Image)(resources.GetObject("tsbChange.Image")));
			this.tsbChange.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbChange.Name = "tsbChange";
			this.tsbChange.Size = new System.Drawing.Size(23, 22);
			this.tsbChange.Tag = "Filter Time Range Change";
			this.tsbChange.Click += new System.EventHandler(this.tsmChange_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// tsbDef
			// 
			this.tsbDef.Checked = true;
			this.tsbDef.CheckOnClick = true;
			this.tsbDef.CheckState = System.Windows.Forms.CheckState.Checked;
			this.tsbDef.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbDef.Image = ((System.Drawing.Image)(resources.GetObject("tsbDef.Image")));
			this.tsbDef.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbDef.Name = "tsbDef";
			this.tsbDef.Size = new System.Drawing.Size(23, 22);
			this.tsbDef.Tag = "Default Size";
			this.tsbDef.CheckedChanged += new System.EventHandler(this.tsbDef_CheckedChanged);
			// 
			// tsbTitle
			// 
			this.tsbTitle.CheckOnClick = true;
			this.tsbTitle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbTitle.Image = ((System.Drawing.Image)(resources.GetObject("tsbTitle.Image")));
			this.tsbTitle.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbTitle.Name = "tsbTitle";
			this.tsbTitle.Size = new System.Drawing.Size(23, 22);
			this.tsbTitle.Tag = "Fit to Title";
			this.tsbTitle.CheckedChanged += new System.EventHandler(this.tsbTitle_CheckedChanged);
			// 
			// tsbData
			// 
			this.tsbData.CheckOnClick = true;
			this.tsbData.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbData.Image = ((System.Drawing.Image)(resources.GetObject("tsbData.Image")));
			this.tsbData.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbData.Name = "tsbData";
			this.tsbData.Size = new System.Drawing.Size(23, 22);
			this.tsbData.Tag = "Fit to Data";
			this.tsbData.CheckedChanged += new System.EventHandler(this.tsbData_CheckedChanged);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			// 
			// tsbSelect
			// 
			this.tsbSelect.CheckOnClick = true;
			this.tsbSelect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbSelect.Image = ((System.Drawing.Image)(resources.GetObject("tsbSelect.Image")));
			this.tsbSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbSelect.Name = "tsbSelect";
			this.tsbSelect.Size = new System.Drawing.Size(23, 22);
			this.tsbSelect.Tag = "Display Selected Item";
			this.tsbSelect.CheckedChanged += new System.EventHandler(this.tsbSelect_CheckedChanged);
			// 
			// tsbDisplay
			// 
			this.tsbDisplay.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbDisplay.Image = ((System.Drawing.Image)(resources.GetObject("tsbDisplay.Image")));
			this.tsbDisplay.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbDisplay.Name = "tsbDisplay";
			this.tsbDisplay.Size = new System.Drawing.Size(23, 22);
			this.tsbDisplay.Tag = "Select Item to Display";
			this.tsbDisplay.Click += new System.EventHandler(this.tsmDisplay_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
			// 
			// tsbPrint
			// 
			this.tsbPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbPrint.Image = ((System.Drawing.Image)(resources.GetObject("tsbPrint.Image")));
			this.tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbPrint.Name = "tsbPrint";
			this.tsbPrint.Size = new System.Drawing.Size(23, 22);
			this.tsbPrint.Tag = "Print the active document";
			this.tsbPrint.ToolTipText = "Print";
			this.tsbPrint.Click += new System.EventHandler(this.tsmPrint_Click);
			// 
			// tsbAbout
			// 
			this.tsbAbout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbAbout.Image = ((System.Drawing.Image)(resources.GetObject("tsbAbout.Image")));
			this.tsbAbout.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbAbout.Name = "tsbAbout";
			this.tsbAbout.Size = new System.Drawing.Size(23, 22);
			this.tsbAbout.Tag = "Display program information, version number and copyright";
			this.tsbAbout.ToolTipText = "About";
			this.tsbAbout.Click += new System.EventHandler(this.tsmAbout_Click);
			// 
			// menuStrip1
			// 
			this.menuStrip1.BackColor = System.Drawing.SystemColors.MenuBar;
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
			{
				this.fileToolStripMenuItem,
				this.editToolStripMenuItem,
				this.coloumnToolStripMenuItem,
				this.oprerationToolStripMenuItem,
				this.viewToolStripMenuItem,
				this.helpToolStripMenuItem
			});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(792, 24);
			this.menuStrip1.TabIndex = 6;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
			{
				this.tsmOpen,
				this.tsmSave,
				this.tsmSaveAs,
				this.toolStripSeparator6,
				this.tsmPrint,
				this.toolStripSeparator7,
				this.tsmExit
			});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(36, 20);
			this.fileToolStripMenuItem.Text = "&File";
			// 
			// tsmOpen
			// 
			this.tsmOpen.Name = "tsmOpen";
			this.tsmOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
			this.tsmOpen.Size = new System.Drawing.Size(168, 22);
			this.tsmOpen.Tag = "Open an existing document";
			this.tsmOpen.Text = "&Open";
			this.tsmOpen.Click += new System.EventHandler(this.tsmOpen_Click);
			// 
			// tsmSave
			// 
			this.tsmSave.Name = "tsmSave";
			this.tsmSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
			this.tsmSave.Size = new System.Drawing.Size(168, 22);
			this.tsmSave.Tag = "Save the active document";
			this.tsmSave.Text = "&Save";
			this.tsmSave.Click += new System.EventHandler(this.tsmSave_Click);
			// 
			// tsmSaveAs
			// 
			this.tsmSaveAs.Name = "tsmSaveAs";
			this.tsmSaveAs.Size = new System.Drawing.Size(168, 22);
			this.tsmSaveAs.Tag = "Save the active document with a new name";
			this.tsmSaveAs.Text = "&Save &As";
			this.tsmSaveAs.Click += new System.EventHandler(this.tsmSaveAs_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(165, 6);
			// 
			// tsmPrint
			// 
			this.tsmPrint.Name = "tsmPrint";
			this.tsmPrint.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
			this.tsmPrint.Size = new System.Drawing.Size(168, 22);
			this.tsmPrint.Tag = "Print the active document";
			this.tsmPrint.Text = "&Print";
			this.tsmPrint.Click += new System.EventHandler(this.tsmPrint_Click);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(165, 6);
			// 
			// tsmExit
			// 
			this.tsmExit.Name = "tsmExit";
			this.tsmExit.Size = new System.Drawing.Size(168, 22);
			this.tsmExit.Tag = "Quit the application; prompts to save document";
			this.tsmExit.Text = "&Exit Event Log List";
			this.tsmExit.Click += new System.EventHandler(this.tsmExit_Click);
			// 
			// editToolStripMenuItem
			// 
			this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
			{
				this.tsmCopy
			});
			this.editToolStripMenuItem.Name = "editToolStripMenuItem";
			this.editToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.editToolStripMenuItem.Text = "&Edit";
			// 
			// tsmCopy
			// 
			this.tsmCopy.Name = "tsmCopy";
			this.tsmCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
			this.tsmCopy.Size = new System.Drawing.Size(134, 22);
			this.tsmCopy.Tag = "Copy the selection and put it on the Clipboard";
			this.tsmCopy.Text = "&Copy";
			this.tsmCopy.Click += new System.EventHandler(this.tsmCopy_Click);
			// 
			// coloumnToolStripMenuItem
			// 
			this.coloumnToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
			{
				this.tsmAll,
				this.tsmAlarm,
				this.tsmTrouble,
				this.tsmVerify,
				this.toolStripSeparator5,
				this.tsmTime,
				this.tsmChange
			});
			this.coloumnToolStripMenuItem.Name = "coloumnToolStripMenuItem";
			this.coloumnToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
			this.coloumnToolStripMenuItem.Text = "Fil&ter";
			// 
			// tsmAll
			// 
			this.tsmAll.Checked = true;
			this.tsmAll.CheckOnClick = true;
			this.tsmAll.CheckState = System.Windows.Forms.CheckState.Checked;
			this.tsmAll.Name = "tsmAll";
			this.tsmAll.Size = new System.Drawing.Size(204, 22);
			this.tsmAll.Tag = "Filter All";
			this.tsmAll.Text = "&All";
			this.tsmAll.CheckedChanged += new System.EventHandler(this.tsmAll_CheckedChanged);
			// 
			// tsmAlarm
			// 
			this.tsmAlarm.CheckOnClick = true;
			this.tsmAlarm.Name = "tsmAlarm";
			this.tsmAlarm.Size = new System.Drawing.Size(204, 22);
			this.tsmAlarm.Tag = "Filter Alarm";
			this.tsmAlarm.Text = "A&larm";
			this.tsmAlarm.CheckedChanged += new System.EventHandler(this.tsmAlarm_CheckedChanged);
			// 
			// tsmTrouble
			// 
			this.tsmTrouble.CheckOnClick = true;
			this.tsmTrouble.Name = "tsmTrouble";
			this.tsmTrouble.Size = new System.Drawing.Size(204, 22);
			this.tsmTrouble.Tag = "Filter Trouble";
			this.tsmTrouble.Text = "Trou&ble";
			this.tsmTrouble.CheckedChanged += new System.EventHandler(this.tsmTrouble_CheckedChanged);
			// 
			// tsmVerify
			// 
			this.tsmVerify.CheckOnClick = true;
			this.tsmVerify.Name = "tsmVerify";
			this.tsmVerify.Size = new System.Drawing.Size(204, 22);
			this.tsmVerify.Tag = "Filter Verify";
			this.tsmVerify.Text = "Ve&rify";
			this.tsmVerify.CheckedChanged += new System.EventHandler(this.tsmVerify_CheckedChanged);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(201, 6);
			// 
			// tsmTime
			// 
			this.tsmTime.CheckOnClick = true;
			this.tsmTime.Name = "tsmTime";
			this.tsmTime.Size = new System.Drawing.Size(204, 22);
			this.tsmTime.Tag = "Filter Time Range";
			this.tsmTime.Text = "Time &Range";
			this.tsmTime.CheckedChanged += new System.EventHandler(this.tsmTime_CheckedChanged);
			// 
			// tsmChange
			// 
			this.tsmChange.Name = "tsmChange";
			this.tsmChange.Size = new System.Drawing.Size(204, 22);
			this.tsmChange.Tag = "Filter Time Range Change";
			this.tsmChange.Text = "Filter Time Range &Change";
			this.tsmChange.Click += new System.EventHandler(this.tsmChange_Click);
			// 
			// oprerationToolStripMenuItem
			// 
			this.oprerationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
			{
				this.tsmDefault,
				this.tsmTitle,
				this.tsmData,
				this.toolStripSeparator10,
				this.tsmSelect,
				this.tsmDisplay
			});
			this.oprerationToolStripMenuItem.Name = "oprerationToolStripMenuItem";
			this.oprerationToolStripMenuItem.Size = new System.Drawing.Size(55, 20);
			this.oprerationToolStripMenuItem.Text = "&Column";
			// 
			// tsmDefault
			// 
			this.tsmDefault.Checked = true;
			this.tsmDefault.CheckOnClick = true;
			this.tsmDefault.CheckState = System.Windows.Forms.CheckState.Checked;
			this.tsmDefault.Name = "tsmDefault";
			this.tsmDefault.Size = new System.Drawing.Size(176, 22);
			this.tsmDefault.Tag = "Default Size";
			this.tsmDefault.Text = "&Default Size";
			this.tsmDefault.CheckedChanged += new System.EventHandler(this.tsmDefault_CheckedChanged);
			// 
			// tsmTitle
			// 
			this.tsmTitle.CheckOnClick = true;
			this.tsmTitle.Name = "tsmTitle";
			this.tsmTitle.Size = new System.Drawing.Size(176, 22);
			this.tsmTitle.Tag = "Fit to Title";
			this.tsmTitle.Text = "Fit to &Title";
			this.tsmTitle.CheckedChanged += new System.EventHandler(this.tsmTitle_CheckedChanged);
			// 
			// tsmData
			// 
			this.tsmData.CheckOnClick = true;
			this.tsmData.Name = "tsmData";
			this.tsmData.Size = new System.Drawing.Size(176, 22);
			this.tsmData.Tag = "Fit to Data";
			this.tsmData.Text = "Fit to D&ata";
			this.tsmData.CheckedChanged += new System.EventHandler(this.tsmData_CheckedChanged);
			// 
			// toolStripSeparator10
			// 
			this.toolStripSeparator10.Name = "toolStripSeparator10";
			this.toolStripSeparator10.Size = new System.Drawing.Size(173, 6);
			// 
			// tsmSelect
			// 
			this.tsmSelect.CheckOnClick = true;
			this.tsmSelect.Name = "tsmSelect";
			this.tsmSelect.Size = new System.Drawing.Size(176, 22);
			this.tsmSelect.Tag = "Display Selected Item";
			this.tsmSelect.Text = "Select &Item";
			this.tsmSelect.CheckedChanged += new System.EventHandler(this.tsmSelect_CheckedChanged);
			// 
			// tsmDisplay
			// 
			this.tsmDisplay.Name = "tsmDisplay";
			this.tsmDisplay.Size = new System.Drawing.Size(176, 22);
			this.tsmDisplay.Tag = "Select Item to Display";
			this.tsmDisplay.Text = "Column Item Change";
			this.tsmDisplay.Click += new System.EventHandler(this.tsmDisplay_Click);
			// 
			// viewToolStripMenuItem
			// 
			this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
			{
				this.tsmToolbar,
				this.tsmStatusbar
			});
			this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
			this.viewToolStripMenuItem.Size = new System.Drawing.Size(42, 20);
			this.viewToolStripMenuItem.Text = "&View";
			// 
			// tsmToolbar
			// 
			this.tsmToolbar.Checked = true;
			this.tsmToolbar.CheckOnClick = true;
			this.tsmToolbar.CheckState = System.Windows.Forms.CheckState.Checked;
			this.tsmToolbar.Name = "tsmToolbar";
			this.tsmToolbar.Size = new System.Drawing.Size(125, 22);
			this.tsmToolbar.Tag = "Show or hide the toolbar";
			this.tsmToolbar.Text = "&Tool Bar";
			this.tsmToolbar.CheckedChanged += new System.EventHandler(this.tsmToolbar_CheckedChanged);
			// 
			// tsmStatusbar
			// 
			this.tsmStatusbar.Checked = true;
			this.tsmStatusbar.CheckOnClick = true;
			this.tsmStatusbar.CheckState = System.Windows.Forms.CheckState.Checked;
			this.tsmStatusbar.Name = "tsmStatusbar";
			this.tsmStatusbar.Size = new System.Drawing.Size(125, 22);
			this.tsmStatusbar.Tag = "Show or hide statusbar";
			this.tsmStatusbar.Text = "&Status Bar";
			this.tsmStatusbar.CheckedChanged += new System.EventHandler(this.tsmStatusbar_CheckedChanged);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
			{
				this.tsmAbout
			});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
			this.helpToolStripMenuItem.Text = "&Help";
			// 
			// tsmAbout
			// 
			this.tsmAbout.Name = "tsmAbout";
			this.tsmAbout.Size = new System.Drawing.Size(140, 22);
			this.tsmAbout.Tag = "Display program information, version number and copyright";
			this.tsmAbout.Text = "&About PCCP...";
			this.tsmAbout.Click += new System.EventHandler(this.tsmAbout_Click);
			// 
			// lstEvent
			// 
			this.lstEvent.Columns.AddRange(new System.Windows.Forms.ColumnHeader[]
			{
				this.colNo,
				this.colDateTime,
				this.colClass,
				this.colStatus,
				this.colDevMsg,
				this.colAddress,
				this.colNote
			});
			this.lstEvent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lstEvent.FullRowSelect = true;
			this.lstEvent.Location = new System.Drawing.Point(0, 49);
			this.lstEvent.MultiSelect = true;
			this.lstEvent.Name = "lstEvent";
			this.lstEvent.Size = new System.Drawing.Size(792, 495);
			this.lstEvent.TabIndex = 0;
			this.lstEvent.UseCompatibleStateImageBehavior = false;
			this.lstEvent.View = System.Windows.Forms.View.Details;
			// 
			// colNo
			// 
			this.colNo.Text = "No.";
			this.colNo.Width = 35;
			// 
			// colDateTime
			// 
			this.colDateTime.Text = "Date / Time (MM/DD/YYYY)";
			this.colDateTime.Width = 170;
			// 
			// colClass
			// 
			this.colClass.Text = "Classification";
			this.colClass.Width = 170;
			// 
			// colStatus
			// 
			this.colStatus.Text = "Status";
			this.colStatus.Width = 148;
			// 
			// colDevMsg
			// 
			this.colDevMsg.Text = "Device Message";
			this.colDevMsg.Width = 155;
			// 
			// colAddress
			// 
			this.colAddress.Text = "Address";
			// 
			// colNote
			// 
			this.colNote.Text = "Note";
			// 
			// stsStrip
			// 
			this.stsStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
			{
				this.tlsInfo,
				this.tlsPN,
				this.tlsN
			});
			this.stsStrip.Location = new System.Drawing.Point(0, 544);
			this.stsStrip.Name = "stsStrip";
			this.stsStrip.Size = new System.Drawing.Size(792, 22);
			this.stsStrip.TabIndex = 8;
			this.stsStrip.Text = "statusStrip1";
			// 
			// tlsInfo
			// 
			this.tlsInfo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tlsInfo.ForeColor = System.Drawing.SystemColors.ControlText;
			this.tlsInfo.Name = "tlsInfo";
			this.tlsInfo.Size = new System.Drawing.Size(777, 17);
			this.tlsInfo.Spring = true;
			this.tlsInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tlsPN
			// 
			this.tlsPN.Image = ((System.Drawing.Image)(resources.GetObject("tlsPN.Image")));
			this.tlsPN.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tlsPN.Name = "tlsPN";
			this.tlsPN.Size = new System.Drawing.Size(115, 17);
			this.tlsPN.Visible = false;
			// 
			// tlsN
			// 
			this.tlsN.Image = ((System.Drawing.Image)(resources.GetObject("tlsN.Image")));
			this.tlsN.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tlsN.Name = "tlsN";
			this.tlsN.Size = new System.Drawing.Size(52, 17);
			this.tlsN.Visible = false;
			// 
			// prtDoc
			// 
			this.prtDoc.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.prtDoc_BeginPrint);
			this.prtDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.prtDoc_PrintPage);
			// 
			// prtPreview
			// 
			this.prtPreview.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.prtPreview.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.prtPreview.ClientSize = new System.Drawing.Size(400, 300);
			this.prtPreview.Enabled = true;
			this.prtPreview.Icon = ((System.Drawing.Icon)(resources.GetObject("prtPreview.Icon")));
			this.prtPreview.Name = "prtPreview";
			this.prtPreview.Visible = false;
			// 
			// dlgSave
			// 
			this.dlgSave.DefaultExt = "cfg";
			this.dlgSave.Filter = "PCCP Configuration File (*.cfg)|*.cfg";
			// 
			// lstEventAll
			// 
			this.lstEventAll.Columns.AddRange(new System.Windows.Forms.ColumnHeader[]
			{
				this.columnHeader1,
				this.columnHeader2,
				this.columnHeader3,
				this.columnHeader4,
				this.columnHeader5,
				this.columnHeader6,
				this.columnHeader10
			});
			this.lstEventAll.Location = new System.Drawing.Point(300, 76);
			this.lstEventAll.Name = "lstEventAll";
			this.lstEventAll.Size = new System.Drawing.Size(460, 276);
			this.lstEventAll.TabIndex = 9;
			this.lstEventAll.UseCompatibleStateImageBehavior = false;
			this.lstEventAll.View = System.Windows.Forms.View.Details;
			this.lstEventAll.Visible = false;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "No.";
			this.columnHeader1.Width = 35;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Date / Time (MM/DD/YYYY)";
			this.columnHeader2.Width = 170;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Classification";
			this.columnHeader3.Width = 170;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Status";
			this.columnHeader4.Width = 148;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "Device Message";
			this.columnHeader5.Width = 155;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Address";
			this.columnHeader6.Width = 57;
			// 
			// columnHeader10
			// 
			this.columnHeader10.Text = "Note";
			// 
			// picNbmp
			// 
			this.picNbmp.Image = ((System.Drawing.Image)(resources.GetObject("picNbmp.Image")));
			this.picNbmp.Location = new System.Drawing.Point(264, 504);
			this.picNbmp.Name = "picNbmp";
			this.picNbmp.Size = new System.Drawing.Size(52, 17);
			this.picNbmp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picNbmp.TabIndex = 10;
			this.picNbmp.TabStop = false;
			this.picNbmp.Visible = false;
			// 
			// picPNbmp
			// 
			this.picPNbmp.Image = ((System.Drawing.Image)(resources.GetObject("picPNbmp.Image")));
			this.picPNbmp.Location = new System.Drawing.Point(324, 504);
			this.picPNbmp.Name = "picPNbmp";
			this.picPNbmp.Size = new System.Drawing.Size(115, 17);
			this.picPNbmp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picPNbmp.TabIndex = 11;
			this.picPNbmp.TabStop = false;
			this.picPNbmp.Visible = false;
			// 
			// FEvtLog
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(792, 566);
			this.Controls.Add(this.picPNbmp);
			this.Controls.Add(this.picNbmp);
			this.Controls.Add(this.lstEvent);
			this.Controls.Add(this.lstEventAll);
			this.Controls.Add(this.stsStrip);
			this.Controls.Add(this.tolStrip);
			this.Controls.Add(this.menuStrip1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FEvtLog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "PCCP";
			this.Load += new System.EventHandler(this.FEvtLog_Load);
			this.Shown += new System.EventHandler(this.FEvtLog_Shown);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FEvtLog_FormClosed);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FEvtLog_FormClosing);
			this.tolStrip.ResumeLayout(false);
			this.tolStrip.PerformLayout();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.stsStrip.ResumeLayout(false);
			this.stsStrip.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.picNbmp).EndInit();
			((System.ComponentModel.ISupportInitialize)this.picPNbmp).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// Shows the tlsPN status icon and hides tlsN; the designer starts both hidden.
		/// </summary>
		private void DispIcon()
		{
			this.tlsPN.Visible = true;
			this.tlsN.Visible = false;
		}

		private System.Boolean ExecPrint()
		{
			Boolean bRet = false;

			// The form is disabled while printing runs, and the finally block re-enables and
			// activates it even when an error makes the method return early.
			this.Enabled = false;

			try
			{
				try
				{
					PrintPage();
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, "PCCP", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return false;
				}

				bRet = true;
			}
			finally
			{
				Activate();
				this.Enabled = true;
			}

			return bRet;
		}

		private System.Boolean PrintPage()
		{
			try
			{
				// StandardPrintController prints without the progress dialog that Windows Forms
				// shows by default.
				prtDoc.PrintController = new System.Drawing.Printing.StandardPrintController();
				prtDoc.PrinterSettings = prnSet;
				// Takes the first A4 size that the printer lists; if there is none, the printer's
				// default paper size stays.
				foreach (System.Drawing.Printing.PaperSize ps in prtDoc.PrinterSettings.PaperSizes)
				{
					if (ps.Kind == System.Drawing.Printing.PaperKind.A4)
					{
						prtDoc.DefaultPageSettings.PaperSize = ps;
						break;
					}
				}
				prtDoc.DefaultPageSettings.Landscape = true;
				prtDoc.DefaultPageSettings.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
				// Print raises BeginPrint once and then PrintPage once per page until HasMorePages
				// is false; any exception is passed back to ExecPrint, which shows it.
				prtDoc.Print();
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return true;
		}

		private void DispCol()
		{
			Boolean bChk = true;
			Int32 i;
			System.Windows.Forms.ColumnHeaderAutoResizeStyle AutoResRule;
			System.Drawing.Graphics g = null;

			// The Graphics from CreateGraphics is used only for text measurement.
			g = lstEvent.CreateGraphics();
			System.Drawing.Size isize = new System.Drawing.Size();

			// Rule priority is Title, then Data, then None; the menu handlers keep exactly one of
			// Default, Title and Data checked, and None is the Default case.
			if (tsmTitle.Checked == bChk)
			{
				AutoResRule = System.Windows.Forms.ColumnHeaderAutoResizeStyle.HeaderSize;
			}
			else if (tsmData.Checked == bChk)
			{
				AutoResRule = System.Windows.Forms.ColumnHeaderAutoResizeStyle.ColumnContent;
			}
			else
			{
				AutoResRule = System.Windows.Forms.ColumnHeaderAutoResizeStyle.None;
			}

			// In select mode a hidden column gets width 0. Every other column is first reset to
			// its default width: None then leaves that width, Data fits the contents, and Title
			// fits the measured header text plus 15 pixels instead of using AutoResize. Example: a
			// header measuring 40 pixels gets a width of 55.
			for (i = 0; i < lstEvent.Columns.Count; i++)
			{
				if (tsmSelect.Checked == bChk)
				{
					if (arr_bDsp[i] == bChk)
					{
						lstEvent.Columns[i].Width = arr_intColWidthDef[i];
						if (AutoResRule != System.Windows.Forms.ColumnHeaderAutoResizeStyle.HeaderSize)
						{
							lstEvent.Columns[i].AutoResize(AutoResRule);
						}
						else
						{
							isize = System.Windows.Forms.TextRenderer.MeasureText(g, lstEvent.Columns[i].Text, lstEvent.Font);
							lstEvent.Columns[i].Width = isize.Width + 15;
						}
					}
					else
					{
						lstEvent.Columns[i].AutoResize(System.Windows.Forms.ColumnHeaderAutoResizeStyle.None);
						lstEvent.Columns[i].Width = 0;
					}
				}
				else
				{
					lstEvent.Columns[i].Width = arr_intColWidthDef[i];
					if (AutoResRule != System.Windows.Forms.ColumnHeaderAutoResizeStyle.HeaderSize)
					{
						lstEvent.Columns[i].AutoResize(AutoResRule);
					}
					else
					{
						isize = System.Windows.Forms.TextRenderer.MeasureText(g, lstEvent.Columns[i].Text, lstEvent.Font);
						lstEvent.Columns[i].Width = isize.Width + 15;
					}
				}
			}
			g.Dispose();
		}

		/// <summary>
		/// Rebuilds lstEvent from lstEventAll with new ListViewItemEx objects, because a
		/// ListViewItem can belong to only one ListView at a time.
		/// </summary>
		private void LoadEvt()
		{
			Int32 i, j;
			ListViewItemEx lstItem;
			string[] arrSubItem = new string[lstEventAll.Columns.Count];
			string[] arrTextItem = new string[3];

			lstItem = null;

			lstEvent.Items.Clear();

			for (i = 0; i < lstEventAll.Items.Count; i++) // All件数
			{
				lstItem = lstEventAll.Items[i] as ListViewItemEx;
				if (HitCheck(lstItem) == true)
				{
					for (j = 0; j < lstEventAll.Columns.Count; j++)
					{
						// The No. text is copied as is, so a filtered view keeps the numbers from
						// the full list and shows gaps where rows were filtered out.
						arrSubItem[j] = lstItem.SubItems[j].Text;
					}
					// Copying into the three-element arrTextItem throws if an item's
					// TextItemArray has more than three entries.
					Array.Copy(lstItem.TextItemArray, arrTextItem, lstItem.TextItemArray.Length);
					lstEvent.Items.Add(new ListViewItemEx(arrSubItem, arrTextItem));
				}
			}
		}

		/// <summary>
		/// Returns true when the row passes both the category filter and, if it is on, the time
		/// filter; the menu handlers keep exactly one category (All, Alarm, Trouble or Verify)
		/// checked.
		/// </summary>
		private System.Boolean HitCheck(ListViewItemEx lstItem)
		{
			Int32 iCls;
			Boolean bRet;
			string strTo;
			Int32 iSrc;
			Int32 iSub;

			string strRowTime = null;
			bool bMenu;
			bool bTime;
			string strFrom = null;
			DateTime dtRowTime;

			strTo = null;
			bMenu = false;
			bTime = false;

			// The first three values of the item's indexer are parsed as integers and used as
			// source, sub and class codes.
			iSrc = Module1.ConvStrToInt(lstItem[0]);
			iSub = Module1.ConvStrToInt(lstItem[1]);
			iCls = Module1.ConvStrToInt(lstItem[2]);
			strRowTime = lstItem.SubItems[1].Text;
			if (tsmAll.Checked) // All
			{
				bMenu = true;
			}
			else if (tsmAlarm.Checked) // Alarm
			{
				switch (iCls)
				{
					case 1:
					case 2:
					case 0x101:
					case 0x0401:
					case 0x0402:
					case 0x0440:
					case 0x0480:
						bMenu = true;
						break;
				}
			}

			else if (tsmTrouble.Checked) // Trouble
			{
				// && binds tighter than ||, so a row passes if its class is between 0x201 and
				// 0x220 inclusive, or if its source is 0x40 and its sub is 0. Example: a class of
				// 0x300 with source 0x40 and sub 0 passes.
				if (iCls >= 0x201 && iCls <= 0x220 || iSrc == 0x40 && iSub == 0x00)
				{
					bMenu = true;
				}
			}
			else if (tsmVerify.Checked) // Verify
			{
				// Class 2 also appears in the Alarm list, so such rows show under both Alarm and
				// Verify.
				if (iCls == 0x02)
				{
					bMenu = true;
				}
			}
			if (tsmTime.Checked) // Time Range
			{
				// The bounds are formatted to whole seconds as the rows are, and all three are read
				// back as dates, so the order holds across a year end. Both bounds are inclusive.
				strFrom = String.Format("{0:MM/dd/yyyy HH:mm:ss}", dtFrom);
				strTo = String.Format("{0:MM/dd/yyyy HH:mm:ss}", dtTo);
				// The row text was written by LoadFile with the same pattern, and both formatting
				// and parsing use the current culture, so the separators match. A row time that
				// does not fit the pattern makes ParseExact throw.
				dtRowTime = DateTime.ParseExact(strRowTime, "MM/dd/yyyy HH:mm:ss", null);
				if (dtRowTime >= DateTime.ParseExact(strFrom, "MM/dd/yyyy HH:mm:ss", null) && dtRowTime <= DateTime.ParseExact(strTo, "MM/dd/yyyy HH:mm:ss", null))
				{
					bTime = true;
				}
			}
			else
			{
				bTime = true;
			}

			if (bMenu == true && bTime == true)
			{
				bRet = true;
			}
			else
			{
				bRet = false;
			}

			return bRet;
		}

		/// <summary>
		/// Returns the Yes, No or Cancel answer as is, with Yes as the default button;
		/// FEvtLog_FormClosing decides what each answer does.
		/// </summary>
		private System.Windows.Forms.DialogResult ExecChangeEvent()
		{
			System.Windows.Forms.DialogResult ret = MessageBox.Show("The event log has been changed." + "\n" + "Would you like to save the changes?",
							 "PCCP", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
			return ret;
		}

		/// <summary>
		/// Reads a log file into bytFileData and fills lstEventAll from it: the 14 BCD bytes of the
		/// from and to times that FSelFnc.WriteTime prepends, then the records. A file of another
		/// size, with a bad date, or with a record that Module1.CheckEventLog refuses, is not an
		/// event log and leaves the list as it was.
		/// </summary>
		unsafe private System.Boolean LoadFile(string strFile)
		{
			CFileOp fileOp;
			// Stack buffer for the converted path, handed to the Module1 file routines.
			sbyte* chrName = stackalloc sbyte[1024];
			UInt32 dwSize = 0;
			UInt32 dwRead = 0;
			Byte* bytData = null;
			st_EVENT_LOG* pEvt;
			Int32 i;
			System.Collections.Generic.List<ListViewItem> lstItems = new System.Collections.Generic.List<ListViewItem>();

			Module1.ResetFileOperation(&fileOp);
			// A return of 0 is treated as failure to open, and nothing is loaded.
			if (Module1.OpenFileReadWrite(&fileOp, Module1.ConvStrToChr(strFile, chrName)) == 0)
			{
				MessageBox.Show("The file can't be opened.", "PCCP", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			Module1.GetFileLength(&fileOp, &dwSize);
			bytData = (Byte*)Module1.malloc(dwSize + 1);
			Module1.ReadFile(fileOp.hFile, bytData, dwSize, &dwRead, 0);
			Module1.CloseFileHandle(&fileOp);
			try
			{
				// Example: a file of exactly 14 bytes passes this check with zero records and
				// loads as an empty log.
				if (dwSize < 14 || (dwSize - 14) % sizeof(st_EVENT_LOG) != 0)
				{
					throw new FormatException();
				}
				// Records start right after the two 7-byte header times.
				pEvt = (st_EVENT_LOG*)(bytData + 14);
				for (i = 0; i < (dwSize - 14) / sizeof(st_EVENT_LOG); i++, pEvt++)
				{
					if (!Module1.CheckEventLog(pEvt))
					{
						throw new FormatException();
					}
					// Type 255 is an empty slot of the panel's log.
					if (pEvt->bType == 255)
					{
						continue;
					}
					// The No. column counts only the records kept, so empty slots leave no gaps:
					// slots A, 255, B are numbered 1 and 2.
					lstItems.Add(new ListViewItemEx(new string[] { (lstItems.Count + 1).ToString(),
						String.Format("{0:MM/dd/yyyy HH:mm:ss}", BcdToTime(pEvt->bTime)), GetStr(pEvt->sClass, 24),
						GetStr(pEvt->sStatus, 24), GetStr(pEvt->sDevMsg, 32), GetStr(pEvt->sAddress, 8), GetStr(pEvt->sNote, 16) },
						new string[] { pEvt->bType.ToString(), pEvt->bSub.ToString(), pEvt->wClass.ToString() }));
				}
				// The header times are read after the records; a BCD value that does not make a
				// valid date throws from the DateTime constructor and is reported like a bad
				// record.
				dtFrom = BcdToTime(bytData);
				dtTo = BcdToTime(bytData + 7);
			}
			catch (Exception)
			{
				// On failure only the new buffer is freed; the previous bytFileData and lists stay
				// as they were.
				Module1.free(bytData);
				MessageBox.Show("The file is not an event log.", "PCCP", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			// The old buffer is released only once the new file has fully parsed.
			if (bytFileData != null)
			{
				Module1.free(bytFileData);
			}
			bytFileData = bytData;
			dwDataLen = dwSize;
			lstEventAll.Items.Clear();
			lstEventAll.Items.AddRange(lstItems.ToArray());
			LoadEvt();
			DispCol();
			return true;
		}

		/// <summary>
		/// Reads 7 bytes in order: year hundreds, year units, month, day, hour, minute, second; the
		/// year is the first value times 100 plus the second. Out-of-range parts make DateTime
		/// throw.
		/// </summary>
		unsafe private static DateTime BcdToTime(Byte* bytTime)
		{
			return new DateTime(Module1.ConvBcdToInt(bytTime[0]) * 100 + Module1.ConvBcdToInt(bytTime[1]), Module1.ConvBcdToInt(bytTime[2]),
				Module1.ConvBcdToInt(bytTime[3]), Module1.ConvBcdToInt(bytTime[4]), Module1.ConvBcdToInt(bytTime[5]), Module1.ConvBcdToInt(bytTime[6]));
		}

		/// <summary>
		/// The text of a NUL-padded field of iLen bytes.
		/// </summary>
		unsafe private static string GetStr(Byte* bytText, Int32 iLen)
		{
			Int32 i = 0;

			// Stops at the first NUL or after iLen bytes, so a field filled to its full length
			// without a NUL keeps all iLen bytes; the bytes are decoded with the system's default
			// ANSI code page.
			while (i < iLen && bytText[i] != 0)
			{
				i++;
			}
			return new string((sbyte*)bytText, 0, i);
		}

		/// <summary>
		/// Writes bytFileData back as it was read or uploaded; a log saved so no longer needs the
		/// prompt on closing.
		/// </summary>
		unsafe private System.Boolean SaveFile(string strFile)
		{
			CFileOp fileOp;
			sbyte* chrName = stackalloc sbyte[1024];
			UInt32 dwWritten = 0;

			Module1.ResetFileOperation(&fileOp);
			// A return of 0 is treated as failure, and bUpload stays set.
			if (Module1.CreateFileTruncate(&fileOp, Module1.ConvStrToChr(strFile, chrName)) == 0)
			{
				MessageBox.Show("The file can't be written.", "PCCP", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			// Writes the raw file with its header and empty slots, not the filtered rows.
			Module1.WriteFile(fileOp.hFile, bytFileData, dwDataLen, &dwWritten, 0);
			Module1.CloseFileHandle(&fileOp);
			bUpload = false;
			return true;
		}

		/// <summary>
		/// Writes the column titles and the rows of lstPrint, each field quoted.
		/// </summary>
		private void SaveEvtListCsv(string strFile)
		{
			System.IO.StreamWriter sw = null;
			Int32 i, j;
			string[] arrStr = new string[lstPrint.Columns.Count];

			try
			{
				// The file is overwritten in the system default encoding; errors are shown rather
				// than thrown, and the writer is closed in the finally block.
				sw = new System.IO.StreamWriter(strFile, false, System.Text.Encoding.Default);
				for (j = 0; j < arrStr.Length; j++)
				{
					arrStr[j] = lstPrint.Columns[j].Text;
				}
				// The header row is not quoted; data fields are quoted with inner quotes doubled,
				// so He said "x" becomes "He said ""x""".
				sw.WriteLine(string.Join(",", arrStr));
				for (i = 0; i < lstPrint.Items.Count; i++)
				{
					for (j = 0; j < arrStr.Length; j++)
					{
						arrStr[j] = "\"" + lstPrint.Items[i].SubItems[j].Text.Replace("\"", "\"\"") + "\"";
					}
					sw.WriteLine(string.Join(",", arrStr));
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "PCCP", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				if (sw != null)
				{
					sw.Close();
				}
			}
		}

		private void DispCaption()
		{
			// Only the file name part is shown, for example PCCP - events.log, or PCCP - Untitled
			// before any file.
			this.Text = String.Format("PCCP - {0}", strFileName == null ? "Untitled" : System.IO.Path.GetFileName(strFileName));
		}

		private void FEvtLog_Load(Object sender, EventArgs e)
		{
			this.DispCaption();
			// Placeholders until a loaded file supplies its header times.
			dtFrom = DateTime.Now;
			dtTo = DateTime.Now;
		}
		/// <summary>
		/// An uploaded log is read from p_strFile and has no file of its own until it is saved; a
		/// log that is refused is not asked to be saved. Otherwise the user picks a saved log.
		/// </summary>
		private void FEvtLog_Shown(Object sender, EventArgs e)
		{
			DispIcon();
			if (bUpload)
			{
				// A failed load clears bUpload, so closing does not ask to save a log that was
				// never shown.
				bUpload = LoadFile(p_strFile);
			}
			else
			{
				// Goes through the normal Open path; bUpload is false here, so the save check
				// inside it asks nothing.
				tsmOpen_Click(sender, e);
			}
		}

		private void tsmOpen_Click(Object sender, EventArgs e)
		{
			// A Cancel set by the save check stops the open, so the unsaved upload stays loaded.
			FormClosingEventArgs ce = new FormClosingEventArgs(CloseReason.None, false);

			// An uploaded log not yet saved is offered for saving first, as on closing.
			FEvtLog_FormClosing(sender, ce);
			if (ce.Cancel)
			{
				return;
			}
			dlgOpen.Filter = strLogFilter;
			// && skips LoadFile when the dialog is dismissed, and the name and flag change only
			// after a successful load, which replaces the uploaded data.
			if (dlgOpen.ShowDialog() == System.Windows.Forms.DialogResult.OK && LoadFile(dlgOpen.FileName))
			{
				strFileName = dlgOpen.FileName;
				bUpload = false;
				DispCaption();
			}
		}

		private void tsmSave_Click(Object sender, EventArgs e)
		{
			// An uploaded log has no file yet, so Save asks for one as Save As does.
			if (strFileName == null)
			{
				tsmSaveAs_Click(sender, e);
			}
			else
			{
				SaveFile(strFileName);
			}
		}

		unsafe private void tsmSaveAs_Click(Object sender, EventArgs e)
		{
			// With no log loaded there is nothing to write, so no dialog is shown.
			if (bytFileData == null)
			{
				return;
			}
			// The designer sets dlgSave to cfg; it is set to log each time before showing.
			dlgSave.DefaultExt = "log";
			dlgSave.Filter = strLogFilter;
			if (dlgSave.ShowDialog() == System.Windows.Forms.DialogResult.OK && SaveFile(dlgSave.FileName))
			{
				strFileName = dlgSave.FileName;
				DispCaption();
			}
		}

		unsafe private void FEvtLog_FormClosed(Object sender, FormClosedEventArgs e)
		{
			// Releases the unmanaged log buffer, which belongs to this form.
			if (bytFileData != null)
			{
				Module1.free(bytFileData);
			}
		}

		#region Events

		/// <summary>
		/// Also called by tsmOpen_Click with CloseReason.None. Yes saves through tsmSave_Click,
		/// which may open Save As; if bUpload is still set afterwards (save dismissed or failed),
		/// the close is cancelled. Cancel, or any answer other than No, also cancels; No closes
		/// without saving.
		/// </summary>
		private void FEvtLog_FormClosing(Object sender, FormClosingEventArgs e)
		{
			Boolean bChk = true;
			System.Windows.Forms.DialogResult ret;

			// Upload OK
			if (bUpload == bChk)
			{
				ret = ExecChangeEvent();
				if (ret == System.Windows.Forms.DialogResult.Yes)
				{
					tsmSave_Click(null, null);
					if (bUpload == bChk)
					{
						e.Cancel = true;
					}
				}
				else if (ret != System.Windows.Forms.DialogResult.No)
				{
					e.Cancel = true;
				}
			}
		}

		private void tsmPrint_Click(Object sender, EventArgs e)
		{
			FDlgPrtEvt dp = null;
			string strFile = null;

			// Guarded by bEvent so the print dialog cannot open twice.
			if (bEvent)
			{
				return;
			}
			bEvent = true;
			try
			{
				dp = new FDlgPrtEvt();
				if (dp.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					prnSet = dp.p_prnSet;
					// p_bAll prints or exports every record; otherwise only the currently filtered
					// rows are used.
					if (dp.p_bAll == true)
					{
						lstPrint = lstEventAll;
					}
					else
					{
						lstPrint = lstEvent;
					}
					if (dp.p_bPrint == true)
					{
						ExecPrint();
					}
					else
					{
						// Exports to EventLog.csv in the chosen folder, overwriting any earlier
						// file of that name.
						strFile = System.IO.Path.Combine(dp.p_strFolder, "EventLog.csv");
						SaveEvtListCsv(strFile);
					}
				}
			}
			finally
			{
				bEvent = false;
			}
		}

		private void tsmExit_Click(Object sender, EventArgs e)
		{
			// Close raises FormClosing, so an unsaved upload is offered for saving.
			this.Close();
		}

		/// <summary>
		/// Puts the selected rows of lstEvent on the clipboard, a line a row in list order, the
		/// columns that the CSV output writes separated by a tab.
		/// </summary>
		private void tsmCopy_Click(Object sender, EventArgs e)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			string[] arrStr = new string[lstEvent.Columns.Count];
			Int32 i, j;

			// Columns that select mode has set to width 0 are still copied; nothing is put on the
			// clipboard when no row is selected.
			for (i = 0; i < lstEvent.Items.Count; i++)
			{
				if (lstEvent.Items[i].Selected)
				{
					for (j = 0; j < arrStr.Length; j++)
					{
						arrStr[j] = lstEvent.Items[i].SubItems[j].Text;
					}
					sb.AppendLine(string.Join("\t", arrStr));
				}
			}
			if (sb.Length > 0)
			{
				Clipboard.SetText(sb.ToString());
			}
		}

		/// <summary>
		/// Clicking the toolbar button sets the menu item through tsbAll_CheckedChanged, so this
		/// runs with the menu item as sender; the Checked assignments it makes in turn land back
		/// here and return at bEvent. Checking All clears the other categories and refilters.
		/// Unchecking the only checked category puts its check back, so one category always stays
		/// selected; in that case the list is not reloaded.
		/// </summary>
		private void tsmAll_CheckedChanged(Object sender, EventArgs e)
		{
			Boolean bChk = true;

			if (bEvent)
			{
				return;
			}
			bEvent = true;
			try
			{
				if (sender.GetType().ToString() == "System.Windows.Forms.ToolStripMenuItem")
				{
					if (tsbAll.Checked != tsmAll.Checked)
					{
						tsbAll.Checked = tsmAll.Checked;
					}
				}
				else
				{
					if (tsmAll.Checked != tsbAll.Checked)
					{
						tsmAll.Checked = tsbAll.Checked;
					}
				}
				if (tsmAll.Checked == bChk)
				{
					tsmAlarm.Checked = false;
					tsmTrouble.Checked = false;
					tsmVerify.Checked = false;
					tsbAlarm.Checked = false;
					tsbTrouble.Checked = false;
					tsbVerify.Checked = false;
					LoadEvt();
				}
				else
				{
					tsmAll.Checked = true;
					tsbAll.Checked = true;
				}
			}
			finally
			{
				bEvent = false;
			}
		}

		/// <summary>
		/// Same exclusive pattern as All: checking Alarm clears the other categories and refilters,
		/// and unchecking it puts the check back.
		/// </summary>
		private void tsmAlarm_CheckedChanged(Object sender, EventArgs e)
		{
			Boolean bChk = true;

			if (bEvent)
			{
				return;
			}
			bEvent = true;
			try
			{
				if (sender.GetType().ToString() == "System.Windows.Forms.ToolStripMenuItem")
				{
					if (tsbAlarm.Checked != tsmAlarm.Checked)
					{
						tsbAlarm.Checked = tsmAlarm.Checked;
					}
				}
				else
				{
					if (tsmAlarm.Checked != tsbAlarm.Checked)
					{
						tsmAlarm.Checked = tsbAlarm.Checked;
					}
				}
				if (tsmAlarm.Checked == bChk)
				{
					tsmAll.Checked = false;
					tsmTrouble.Checked = false;
					tsmVerify.Checked = false;
					tsbAll.Checked = false;
					tsbTrouble.Checked = false;
					tsbVerify.Checked = false;
					LoadEvt();
				}
				else
				{
					tsmAlarm.Checked = true;
					tsbAlarm.Checked = true;
				}
			}
			finally
			{
				bEvent = false;
			}
		}

		/// <summary>
		/// Same exclusive pattern, for Trouble.
		/// </summary>
		private void tsmTrouble_CheckedChanged(Object sender, EventArgs e)
		{
			Boolean bChk = true;

			if (bEvent)
			{
				return;
			}
			bEvent = true;
			try
			{
				if (sender.GetType().ToString() == "System.Windows.Forms.ToolStripMenuItem")
				{
					if (tsbTrouble.Checked != tsmTrouble.Checked)
					{
						tsbTrouble.Checked = tsmTrouble.Checked;
					}
				}
				else
				{
					if (tsmTrouble.Checked != tsbTrouble.Checked)
					{
						tsmTrouble.Checked = tsbTrouble.Checked;
					}
				}
				if (tsmTrouble.Checked == bChk)
				{
					tsmAll.Checked = false;
					tsmAlarm.Checked = false;
					tsmVerify.Checked = false;
					tsbAll.Checked = false;
					tsbAlarm.Checked = false;
					tsbVerify.Checked = false;
					LoadEvt();
				}
				else
				{
					tsmTrouble.Checked = true;
					tsbTrouble.Checked = true;
				}
			}
			finally
			{
				bEvent = false;
			}
		}

		/// <summary>
		/// Same exclusive pattern, for Verify.
		/// </summary>
		private void tsmVerify_CheckedChanged(Object sender, EventArgs e)
		{
			Boolean bChk = true;

			if (bEvent)
			{
				return;
			}
			bEvent = true;
			try
			{
				if (sender.GetType().ToString() == "System.Windows.Forms.ToolStripMenuItem")
				{
					if (tsbVerify.Checked != tsmVerify.Checked)
					{
						tsbVerify.Checked = tsmVerify.Checked;
					}
				}
				else
				{
					if (tsmVerify.Checked != tsbVerify.Checked)
					{
						tsmVerify.Checked = tsbVerify.Checked;
					}
				}
				if (tsmVerify.Checked == bChk)
				{
					tsmAll.Checked = false;
					tsmAlarm.Checked = false;
					tsmTrouble.Checked = false;
					tsbAll.Checked = false;
					tsbAlarm.Checked = false;
					tsbTrouble.Checked = false;
					LoadEvt();
				}
				else
				{
					tsmVerify.Checked = true;
					tsbVerify.Checked = true;
				}
			}
			finally
			{
				bEvent = false;
			}
		}

		/// <summary>
		/// Time Range is an independent toggle and works together with the category; the list is
		/// refiltered whether it is turned on or off.
		/// </summary>
		private void tsmTime_CheckedChanged(Object sender, EventArgs e)
		{

			if (bEvent)
			{
				return;
			}
			bEvent = true;
			try
			{
				if (sender.GetType().ToString() == "System.Windows.Forms.ToolStripMenuItem")
				{
					if (tsbTime.Checked != tsmTime.Checked)
					{
						tsbTime.Checked = tsmTime.Checked;
					}
				}
				else
				{
					if (tsmTime.Checked != tsbTime.Checked)
					{
						tsmTime.Checked = tsbTime.Checked;
					}
				}
				LoadEvt();
			}
			finally
			{
				bEvent = false;
			}
		}

		/// <summary>
		/// The dialog starts from the current bounds. New bounds refilter at once only while the
		/// time filter is on; otherwise they are kept for when it is turned on. Unlike most
		/// handlers, this one is not guarded by bEvent.
		/// </summary>
		private void tsmChange_Click(Object sender, EventArgs e)
		{
			Boolean bChk = true;
			FDlgTimFlt df = null;

			try
			{
				df = new FDlgTimFlt();
				df.p_dtMin = dtFrom;
				df.p_dtMax = dtTo;
				if (df.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					dtFrom = df.p_dtMin;
					dtTo = df.p_dtMax;
					if (tsmTime.Checked == bChk)
					{
						LoadEvt();
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Same exclusive pattern as the category filters, for the width rules Default, Title and
		/// Data, followed by DispCol.
		/// </summary>
		private void tsmDefault_CheckedChanged(Object sender, EventArgs e)
		{
			Boolean bChk = true;

			if (bEvent)
			{
				return;
			}
			bEvent = true;
			try
			{
				if (sender.GetType().ToString() == "System.Windows.Forms.ToolStripMenuItem")
				{
					if (tsbDef.Checked != tsmDefault.Checked)
					{
						tsbDef.Checked = tsmDefault.Checked;
					}
				}
				else
				{
					if (tsmDefault.Checked != tsbDef.Checked)
					{
						tsmDefault.Checked = tsbDef.Checked;
					}
				}
				if (tsmDefault.Checked == bChk)
				{
					tsmTitle.Checked = false;
					tsmData.Checked = false;
					tsbTitle.Checked = false;
					tsbData.Checked = false;
					DispCol();
				}
				else
				{
					tsmDefault.Checked = true;
					tsbDef.Checked = true;
				}
			}
			finally
			{
				bEvent = false;
			}
		}

		/// <summary>
		/// Exclusive width rule Title; checking it clears Default and Data, then resizes.
		/// </summary>
		private void tsmTitle_CheckedChanged(Object sender, EventArgs e)
		{
			Boolean bChk = true;

			if (bEvent)
			{
				return;
			}
			bEvent = true;
			try
			{
				if (sender.GetType().ToString() == "System.Windows.Forms.ToolStripMenuItem")
				{
					if (tsbTitle.Checked != tsmTitle.Checked)
					{
						tsbTitle.Checked = tsmTitle.Checked;
					}
				}
				else
				{
					if (tsmTitle.Checked != tsbTitle.Checked)
					{
						tsmTitle.Checked = tsbTitle.Checked;
					}
				}
				if (tsmTitle.Checked == bChk)
				{
					tsmDefault.Checked = false;
					tsmData.Checked = false;
					tsbDef.Checked = false;
					tsbData.Checked = false;
					DispCol();
				}
				else
				{
					tsmTitle.Checked = true;
					tsbTitle.Checked = true;
				}
			}
			finally
			{
				bEvent = false;
			}
		}

		/// <summary>
		/// Exclusive width rule Data; checking it clears Default and Title, then resizes.
		/// </summary>
		private void tsmData_CheckedChanged(Object sender, EventArgs e)
		{
			Boolean bChk = true;

			if (bEvent)
			{
				return;
			}
			bEvent = true;
			try
			{
				if (sender.GetType().ToString() == "System.Windows.Forms.ToolStripMenuItem")
				{
					if (tsbData.Checked != tsmData.Checked)
					{
						tsbData.Checked = tsmData.Checked;
					}
				}
				else
				{
					if (tsmData.Checked != tsbData.Checked)
					{
						tsmData.Checked = tsbData.Checked;
					}
				}
				if (tsmData.Checked == bChk)
				{
					tsmDefault.Checked = false;
					tsmTitle.Checked = false;
					tsbDef.Checked = false;
					tsbTitle.Checked = false;
					DispCol();
				}
				else
				{
					tsmData.Checked = true;
					tsbData.Checked = true;
				}
			}
			finally
			{
				bEvent = false;
			}
		}

		/// <summary>
		/// Select mode is an independent toggle; DispCol hides or restores the columns that
		/// arr_bDsp marks.
		/// </summary>
		private void tsmSelect_CheckedChanged(Object sender, EventArgs e)
		{
			if (bEvent)
			{
				return;
			}
			bEvent = true;
			try
			{
				if (sender.GetType().ToString() == "System.Windows.Forms.ToolStripMenuItem")
				{
					if (tsbSelect.Checked != tsmSelect.Checked)
					{
						tsbSelect.Checked = tsmSelect.Checked;
					}
				}
				else
				{
					if (tsmSelect.Checked != tsbSelect.Checked)
					{
						tsmSelect.Checked = tsbSelect.Checked;
					}
				}
				DispCol();
			}
			finally
			{
				bEvent = false;
			}
		}

		/// <summary>
		/// Only the flags for Date/Time through Address can be edited; new choices take effect at
		/// once only in select mode, and otherwise when it is turned on.
		/// </summary>
		private void tsmDisplay_Click(Object sender, EventArgs e)
		{
			Boolean bChk = true;
			FDlgSelColEvt df = null;

			if (bEvent)
			{
				return;
			}
			bEvent = true;
			try
			{
				df = new FDlgSelColEvt();
				df.p_bDayTime = arr_bDsp[1];
				df.p_bClass = arr_bDsp[2];
				df.p_bStatus = arr_bDsp[3];
				df.p_bDevMsg = arr_bDsp[4];
				df.p_bAddress = arr_bDsp[5];
				if (df.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					arr_bDsp[1] = df.p_bDayTime;
					arr_bDsp[2] = df.p_bClass;
					arr_bDsp[3] = df.p_bStatus;
					arr_bDsp[4] = df.p_bDevMsg;
					arr_bDsp[5] = df.p_bAddress;
					if (tsmSelect.Checked == bChk)
					{
						DispCol();
					}
				}
			}
			finally
			{
				bEvent = false;
			}
		}

		private void tsmToolbar_CheckedChanged(Object sender, EventArgs e)
		{
			tolStrip.Visible = tsmToolbar.Checked;
		}

		private void tsmStatusbar_CheckedChanged(Object sender, EventArgs e)
		{
			stsStrip.Visible = tsmStatusbar.Checked;
		}

		private void tsmAbout_Click(Object sender, EventArgs e)
		{
			FDlgVersion dv = null;

			if (bEvent)
			{
				return;
			}
			bEvent = true;
			try
			{
				try
				{
					dv = new FDlgVersion();
					dv.ShowDialog();
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, "PCCP", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			finally
			{
				bEvent = false;
			}
		}

		/// <summary>
		/// The button handlers only copy their state to the menu item, whose CheckedChanged handler
		/// does all the syncing and filtering; the check for a difference stops a round trip when
		/// the menu handler sets the button.
		/// </summary>
		private void tsbAll_CheckedChanged(Object sender, EventArgs e)
		{
			if (tsmAll.Checked != tsbAll.Checked)
			{
				tsmAll.Checked = tsbAll.Checked;
			}
		}

		private void tsbAlarm_CheckedChanged(Object sender, EventArgs e)
		{
			if (tsmAlarm.Checked != tsbAlarm.Checked)
			{
				tsmAlarm.Checked = tsbAlarm.Checked;
			}
		}

		private void tsbTrouble_CheckedChanged(Object sender, EventArgs e)
		{
			if (tsmTrouble.Checked != tsbTrouble.Checked)
			{
				tsmTrouble.Checked = tsbTrouble.Checked;
			}
		}

		private void tsbVerify_CheckedChanged(Object sender, EventArgs e)
		{
			if (tsmVerify.Checked != tsbVerify.Checked)
			{
				tsmVerify.Checked = tsbVerify.Checked;
			}
		}

		/// <summary>
		/// Forwards to tsmTime_CheckedChanged through the menu item, as the other buttons do.
		/// </summary>
		private void tsbTime_CheckedChanged(Object sender, EventArgs e)
		{
			if (tsmTime.Checked != tsbTime.Checked)
			{
				tsmTime.Checked = tsbTime.Checked;
			}
		}

		private void tsbDef_CheckedChanged(Object sender, EventArgs e)
		{
			if (tsmDefault.Checked != tsbDef.Checked)
			{
				tsmDefault.Checked = tsbDef.Checked;
			}
		}

		private void tsbTitle_CheckedChanged(Object sender, EventArgs e)
		{
			if (tsmTitle.Checked != tsbTitle.Checked)
			{
				tsmTitle.Checked = tsbTitle.Checked;
			}
		}

		private void tsbData_CheckedChanged(Object sender, EventArgs e)
		{
			if (tsmData.Checked != tsbData.Checked)
			{
				tsmData.Checked = tsbData.Checked;
			}
		}

		private void tsbSelect_CheckedChanged(Object sender, EventArgs e)
		{
			if (tsmSelect.Checked != tsbSelect.Checked)
			{
				tsmSelect.Checked = tsbSelect.Checked;
			}
		}

		private void prtDoc_PrintPage(Object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			Graphics g = null;
			Pen p = null;
			Font font = null;
			Brush br = null;
			float x;
			float y;
			int cnt;
			string strMsg;
			float x0_pos;
			float x2_pos;
			float x3_pos;
			float x4_pos;
			float x5_pos;
			float x6_pos;
			float x7_pos;
			float x9_pos;
			float y0_pos;
			ListViewItemEx lstitem;
			int bdy_no;
			int bdy_line;
			float cl_pos;
			float wl_pos;
			RectangleF rectClass;
			RectangleF rectStatus;
			RectangleF rectDevMsg;
			RectangleF rectAddress;
			RectangleF rectNote;

			lstitem = null;

			g = e.Graphics;
			// x and y come from the hard margins and are subtracted from every layout position
			// below.
			x = e.PageSettings.HardMarginX / 2.54F;
			y = e.PageSettings.HardMarginY / 2.54F;

			br = System.Drawing.Brushes.Black;
			// 8 points, given in world units, which are millimetres below.
			font = new Font("Courier New", 8F * 25.4F / 72F, GraphicsUnit.World);
			p = new Pen(Color.Black);

			// Table is 260 mm wide starting at 10 mm. Column left edges are No. at 10, Date/Time
			// at 18, Classification at 40, Status at 75, Device Message at 115, Address at 200 and
			// Note at 215; the Note text box ends at 260.
			wl_pos = 260F;
			// The two filter lines start at 17 mm, and the column header row starts at 26 mm with
			// a height of 7.4 mm, which is two 3.7 mm text lines.
			y0_pos = 17F - y;
			cl_pos = 26F - y;
			x9_pos = 10F - x;
			x0_pos = 18F - x;
			x2_pos = 40F - x;
			x3_pos = 75F - x;
			x4_pos = 115F - x;
			x5_pos = 200F - x;
			x6_pos = 215F - x;
			x7_pos = 260F - x;

			// From here on, every coordinate and pen width is in millimetres, so the x and y
			// positions above are millimetre offsets on A4 landscape (297 x 210). Points are scaled
			// to millimetres, as Mono's libgdiplus places text in points whatever the page unit.
			// Mono hands each page the same Graphics, so the scale of the page before is undone first.
			g.PageUnit = GraphicsUnit.Point;
			g.ResetTransform();
			g.ScaleTransform(72F / 25.4F, 72F / 25.4F);
			p.Width = 0.1F;
			// Thin rules at 16 mm and 190 mm frame the page; the page number sits just below the
			// lower rule.
			g.DrawLine(p, x9_pos, 16.0F - y, 280.0F - x, 16.0F - y);
			p.Width = 0.4F;
			g.DrawRectangle(p, x9_pos, cl_pos, wl_pos, 7.4F);
			p.Width = 0.1F;
			g.DrawLine(p, x0_pos, cl_pos, x0_pos, cl_pos + 7.4F);
			g.DrawLine(p, x2_pos, cl_pos, x2_pos, cl_pos + 7.4F);
			g.DrawLine(p, x3_pos, cl_pos, x3_pos, cl_pos + 7.4F);
			g.DrawLine(p, x4_pos, cl_pos, x4_pos, cl_pos + 7.4F);
			g.DrawLine(p, x5_pos, cl_pos, x5_pos, cl_pos + 7.4F);
			g.DrawLine(p, x6_pos, cl_pos, x6_pos, cl_pos + 7.4F);
			p.Width = 0.1F;
			g.DrawLine(p, x9_pos, 190.0F - y, 280.0F - x, 190.0F - y);

			// The logo is drawn at 0.2 mm per pixel, so the 115 x 17 pixel image becomes 23 x 3.4
			// mm, with the title 30 mm to the right of it.
			g.DrawImage(this.picPNbmp.Image, 10.0F - x, 12.0F - y, picPNbmp.Width * 0.2F, picPNbmp.Height * 0.2F);
			g.DrawString("Event Log List", font, br, 10.0F - x + 30F, 12.0F - y);

			// Filter
			strMsg = "Filter Type : ";
			// With All selected no branch matches, so nothing follows the colon.
			if (tsmAlarm.Checked)
			{
				strMsg += "Alarm";
			}
			else if (tsmTrouble.Checked)
			{
				strMsg += "Trouble";
			}
			else if (tsmVerify.Checked)
			{
				strMsg += "Verify";
			}
			g.DrawString(strMsg, font, br, x9_pos, y0_pos + 0.5F);

			strMsg = "Time Range (MM/DD/YYYY) : ";
			if (tsmTime.Checked) // Time Range
			{
				strMsg += string.Format("From {0:MM/dd/yyyy HH:mm:ss} To {1:MM/dd/yyyy HH:mm:ss}", dtFrom, dtTo);
			}
			g.DrawString(strMsg, font, br, x9_pos, y0_pos + 3.7F + 0.5F);

			// Column
			g.DrawString("No.", font, br, x9_pos, cl_pos + 0.5F);
			g.DrawString("Date/Time", font, br, x0_pos, cl_pos + 0.5F);
			g.DrawString("(MM/DD/YYYY)", font, br, x0_pos, cl_pos + 3.7F + 0.5F);
			g.DrawString("Classification", font, br, x2_pos, cl_pos + 0.5F);
			g.DrawString("Status", font, br, x3_pos, cl_pos + 0.5F);
			g.DrawString("Device Message", font, br, x4_pos, cl_pos + 0.5F);
			g.DrawString("Address", font, br, x5_pos, cl_pos + 0.5F);
			g.DrawString("Note", font, br, x6_pos, cl_pos + 0.5F);

			// Data
			cnt = 2;
			bdy_line = 0;
			// bdy_no only limits the number of passes; the row drawn is intData, which carries on
			// from the previous page.
			for (bdy_no = 0; bdy_no < lstPrint.Items.Count; bdy_no++)
			{
				if (bdy_line >= 19)
				{
					break;
				}
				if (intData >= lstPrint.Items.Count)
				{
					break;
				}
				lstitem = lstPrint.Items[intData] as ListViewItemEx;
				p.Width = 0.4F;
				g.DrawLine(p, x9_pos, cl_pos + 3.7F * cnt, x9_pos, cl_pos + 3.7F * (cnt + 2)); // Left line
				g.DrawLine(p, x9_pos + wl_pos, cl_pos + 3.7F * cnt, x9_pos + wl_pos, cl_pos + 3.7F * (cnt + 2)); // Right line
				g.DrawLine(p, x9_pos, cl_pos + 3.7F * (cnt + 2), x9_pos + wl_pos, cl_pos + 3.7F * (cnt + 2)); // Under line
				p.Width = 0.1F;
				// WakuSen
				g.DrawLine(p, x0_pos, cl_pos + 3.7F * cnt, x0_pos, cl_pos + 3.7F * (cnt + 2));
				g.DrawLine(p, x2_pos, cl_pos + 3.7F * cnt, x2_pos, cl_pos + 3.7F * (cnt + 2));
				g.DrawLine(p, x3_pos, cl_pos + 3.7F * cnt, x3_pos, cl_pos + 3.7F * (cnt + 2));
				g.DrawLine(p, x4_pos, cl_pos + 3.7F * cnt, x4_pos, cl_pos + 3.7F * (cnt + 2));
				g.DrawLine(p, x5_pos, cl_pos + 3.7F * cnt, x5_pos, cl_pos + 3.7F * (cnt + 2));
				g.DrawLine(p, x6_pos, cl_pos + 3.7F * cnt, x6_pos, cl_pos + 3.7F * (cnt + 2));

				// DataNo
				g.DrawString(lstitem.SubItems[0].Text, font, br, x9_pos, cl_pos + 3.7F * cnt + 0.5F);
				// The date/time text is split into MM/dd/yyyy (first 10 characters) and the time
				// after the space at index 10; this needs at least 11 characters, and LoadFile
				// always writes 19.
				g.DrawString(lstitem.SubItems[1].Text.Substring(0, 10), font, br, x0_pos, cl_pos + 3.7F * cnt + 0.5F);
				g.DrawString(lstitem.SubItems[1].Text.Substring(11), font, br, x0_pos, cl_pos + 3.7F * (cnt + 1) + 0.5F);
				// Main Message
				rectClass = new RectangleF(x2_pos, cl_pos + 3.7F * cnt + 0.5F, x3_pos - x2_pos, 7.4F);
				g.DrawString(lstitem.SubItems[2].Text, font, br, rectClass);
				rectStatus = new RectangleF(x3_pos, cl_pos + 3.7F * cnt + 0.5F, x4_pos - x3_pos, 7.4F);
				g.DrawString(lstitem.SubItems[3].Text, font, br, rectStatus);
				rectDevMsg = new RectangleF(x4_pos, cl_pos + 3.7F * cnt + 0.5F, x5_pos - x4_pos, 7.4F);
				g.DrawString(lstitem.SubItems[4].Text, font, br, rectDevMsg);
				rectAddress = new RectangleF(x5_pos, cl_pos + 3.7F * cnt + 0.5F, x6_pos - x5_pos, 7.4F);
				g.DrawString(lstitem.SubItems[5].Text, font, br, rectAddress);
				rectNote = new RectangleF(x6_pos, cl_pos + 3.7F * cnt + 0.5F, x7_pos - x6_pos, 7.4F);
				g.DrawString(lstitem.SubItems[6].Text, font, br, rectNote);

				bdy_line += 1;
				cnt += 2;
				intData += 1;
			}

			// Page
			g.DrawString(string.Format("P.{0}", intPageNo), font, br, 270F - x, 190.5F - y);

			// Next
			if (intData < lstPrint.Items.Count)
			{
				e.HasMorePages = true;
				intPageNo += 1;
			}
			else
			{
				e.HasMorePages = false;
				intData = 0;
			}
			// The font and pen are made for each page and disposed here; the brush is the shared
			// Brushes.Black, which is left undisposed.
			font.Dispose();
			p.Dispose();
		}

		/// <summary>
		/// Starts each print job at the first row and page 1, so a second print begins again from
		/// the top.
		/// </summary>
		private void prtDoc_BeginPrint(Object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			intData = 0;
			intPageNo = 1;
		}
		#endregion
    }
}
