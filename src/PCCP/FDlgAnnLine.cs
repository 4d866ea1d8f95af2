/*
 * Edits the 14 LED windows of one remote annunciator line in a modal dialog. Each row's
 * TextItem[PROP_ITEM] holds a tab-separated record of class, message, active zones, verify, soak,
 * delay and a comma-separated drill, pre-signal and bypass field. Edits change the records first,
 * and Display then renders the records into the columns. The ID in cmbId decides which rows can be
 * edited, and changing it resets every row. Double-clicking a row opens FDlgAnnWin for that
 * window, and key shortcuts copy, cut, clear or paste rows. g_intLineNo, p_intId and the
 * window-number indexer are the public way in.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace PCCP
{
    public partial class FDlgAnnLine : Form
    {
        #region - Constant -
        /// <summary>
        /// PROP_ITEM is the TextItem slot that holds a row's record. PROP_TOTALCOL is how many
        /// TextItem slots a clipboard copy appends after the visible columns.
        /// </summary>
        private const int PROP_ITEM = 0;
        private const int PROP_TOTALCOL = 1;

        /// <summary>
        /// These are field positions within the tab-separated record. Field n is shown in column n
        /// + 1, after the LED No. column.
        /// </summary>
        private const int PROP_CLASS = 0;
        private const int PROP_DEV_MSG = 1;
        private const int PROP_ACT_ZONE = 2;
        private const int PROP_VRF = 3;
        private const int PROP_SOAK = 4;
        private const int PROP_DELAY = 5;
        private const int PROP_DRILL = 6;

        /// <summary>
        /// These are positions within the comma-separated flag field stored at PROP_DRILL.
        /// </summary>
        private const int PROP2_DRILL = 0;
        private const int PROP2_PRESIG = 1;
        private const int PROP2_DISABLE = 2;

        /// <summary>
        /// These are the cmbId values that enable rows: TYPE_FIELD enables all 14, TYPE_ANN12 the
        /// first 4 and TYPE_ANN24 the first 6. Any other ID enables none.
        /// </summary>
        private const int TYPE_FIELD = 1;
        private const int TYPE_ANN12 = 3;
        private const int TYPE_ANN24 = 4;

        private const string STR_TITLE = "Remote Annunciator Line No.{0}";
        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbId;
        private System.Windows.Forms.ListView lstWindow;
        private System.Windows.Forms.ColumnHeader colWinNo;
        private System.Windows.Forms.ColumnHeader colClass;
        private System.Windows.Forms.ColumnHeader colDevMsg;
        private System.Windows.Forms.ColumnHeader colVrf;
        private System.Windows.Forms.ColumnHeader colSoak;
        private System.Windows.Forms.ColumnHeader colDelay;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.ColumnHeader colDrill;
        private System.Windows.Forms.ColumnHeader colPreSig;
        private System.Windows.Forms.ColumnHeader colDisable;
        private System.Windows.Forms.ColumnHeader colActZone;
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// The line number shown in the title on Load and passed to each FDlgAnnWin.
        /// </summary>
        public int g_intLineNo;
        /// <summary>
        /// The ID whose defaults the rows now hold. It is -1 until one is applied, which keeps the
        /// first pick from prompting.
        /// </summary>
        public int intIdOld;
        /// <summary>
        /// Stays false while the constructor fills cmbId, so selection changes raised then do not
        /// reset rows.
        /// </summary>
        public bool bDisplay;
        /// <summary>
        /// The default record array from the last ClearInput. The indexer returns its record for
        /// window 15.
        /// </summary>
        private string[] strTextItemDef;

        public FDlgAnnLine()
        {
            InitializeComponent();

            int y = Module1.GetSystemMetrics(4) + Module1.GetSystemMetrics(8);
            this.Height = y + btnOk.Bottom + 14;

            bDisplay = false;

            Module1.AddCmbRalId(cmbId, false);
            intIdOld = -1;
            // ClearInput replaces the designer's plain placeholder rows with ListViewItemEx rows
            // holding default records, which every other method casts to.
            ClearInput();
            bDisplay = true;
        }

        protected override void Dispose(bool disposing)
        {
            // The finally block makes sure the base class is disposed even if disposing the
            // components throws.
            if(disposing)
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
                base.Dispose(false);
        }

        private void DisposeComponents()
        {
            if(components != null)
                components.Dispose();
        }

        /// <summary>
        /// The LED rows "1" to "14" created here are plain ListViewItems that the constructor's
        /// ClearInput replaces.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("1");
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("2");
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("3");
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("4");
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem("5");
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem("6");
            System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem("7");
            System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem("8");
            System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem("9");
            System.Windows.Forms.ListViewItem listViewItem10 = new System.Windows.Forms.ListViewItem("10");
            System.Windows.Forms.ListViewItem listViewItem11 = new System.Windows.Forms.ListViewItem("11");
            System.Windows.Forms.ListViewItem listViewItem12 = new System.Windows.Forms.ListViewItem("12");
            System.Windows.Forms.ListViewItem listViewItem13 = new System.Windows.Forms.ListViewItem("13");
            System.Windows.Forms.ListViewItem listViewItem14 = new System.Windows.Forms.ListViewItem("14");
            this.label1 = new System.Windows.Forms.Label();
            this.cmbId = new System.Windows.Forms.ComboBox();
            this.lstWindow = new System.Windows.Forms.ListView();
            this.colWinNo = new System.Windows.Forms.ColumnHeader();
            this.colClass = new System.Windows.Forms.ColumnHeader();
            this.colDevMsg = new System.Windows.Forms.ColumnHeader();
            this.colActZone = new System.Windows.Forms.ColumnHeader();
            this.colVrf = new System.Windows.Forms.ColumnHeader();
            this.colSoak = new System.Windows.Forms.ColumnHeader();
            this.colDelay = new System.Windows.Forms.ColumnHeader();
            this.colDrill = new System.Windows.Forms.ColumnHeader();
            this.colPreSig = new System.Windows.Forms.ColumnHeader();
            this.colDisable = new System.Windows.Forms.ColumnHeader();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "ID";
            // 
            // cmbId
            // 
            this.cmbId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbId.FormattingEnabled = true;
            this.cmbId.Location = new System.Drawing.Point(37, 19);
            this.cmbId.Name = "cmbId";
            this.cmbId.Size = new System.Drawing.Size(155, 20);
            this.cmbId.TabIndex = 1;
            this.cmbId.SelectionChangeCommitted += new System.EventHandler(this.cmbId_SelectionChangeCommitted);
            this.cmbId.SelectedIndexChanged += new System.EventHandler(this.cmbId_SelectedIndexChanged);
            // 
            // lstWindow
            // 
            this.lstWindow.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                this.colWinNo,
                this.colClass,
                this.colDevMsg,
                this.colActZone,
                this.colVrf,
                this.colSoak,
                this.colDelay,
                this.colDrill,
                this.colPreSig,
                this.colDisable});
            this.lstWindow.FullRowSelect = true;
            this.lstWindow.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstWindow.HideSelection = false;
            this.lstWindow.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
                listViewItem1,
                listViewItem2,
                listViewItem3,
                listViewItem4,
                listViewItem5,
                listViewItem6,
                listViewItem7,
                listViewItem8,
                listViewItem9,
                listViewItem10,
                listViewItem11,
                listViewItem12,
                listViewItem13,
                listViewItem14});
            this.lstWindow.Location = new System.Drawing.Point(16, 56);
            this.lstWindow.Name = "lstWindow";
            this.lstWindow.Size = new System.Drawing.Size(538, 228);
            this.lstWindow.TabIndex = 2;
            this.lstWindow.UseCompatibleStateImageBehavior = false;
            this.lstWindow.View = System.Windows.Forms.View.Details;
            this.lstWindow.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstWindow_MouseDoubleClick);
            this.lstWindow.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstWindow_KeyDown);
            // 
            // colWinNo
            // 
            this.colWinNo.Text = "LED No.";
            this.colWinNo.Width = 75;
            // 
            // colClass
            // 
            this.colClass.Text = "Classification";
            this.colClass.Width = 154;
            // 
            // colDevMsg
            // 
            this.colDevMsg.Text = "User Custom Message";
            this.colDevMsg.Width = 150;
            // 
            // colActZone
            // 
            this.colActZone.Text = "ActZone";
            this.colActZone.Width = 120;
            // 
            // colVrf
            // 
            this.colVrf.Text = "Vrf";
            this.colVrf.Width = 33;
            // 
            // colSoak
            // 
            this.colSoak.Text = "Soak";
            this.colSoak.Width = 40;
            // 
            // colDelay
            // 
            this.colDelay.Text = "Delay";
            this.colDelay.Width = 44;
            // 
            // colDrill
            // 
            this.colDrill.Text = "Drill";
            // 
            // colPreSig
            // 
            this.colPreSig.Text = "Pre-Signal";
            // 
            // colDisable
            // 
            this.colDisable.Text = "Bypass";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(460, 296);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(94, 23);
            this.btnCancel.TabIndex = 24;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(360, 296);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(94, 23);
            this.btnOk.TabIndex = 23;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // FDlgAnnLine
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(570, 331);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lstWindow);
            this.Controls.Add(this.cmbId);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FDlgAnnLine";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Remote Annuciator Line No1";
            this.Load += new System.EventHandler(this.FDlgAnnLine_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region - Property -
        public int p_intId
        {
            get { return ((int)cmbId.SelectedValue); }
            set
            {
                cmbId.SelectedValue = value;
                // An ID not in the list leaves nothing selected, so the setter falls back to value
                // 0. Setting the value raises SelectedIndexChanged, which resets all rows when the
                // ID differs from intIdOld, so set the ID before writing records through the
                // indexer.
                if(cmbId.SelectedIndex == -1)
                    cmbId.SelectedValue = 0;
            }
        }

        /// <summary>
        /// IndexerName makes p_strItem the name of the property behind this indexer.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("p_strItem")]
        public String this[int intWindowNo]
        {
            get
            {
                int intIndex = GetIndexByWindowNo(intWindowNo);

                // Windows are found by the number in their first column. Window 15 matches no row
                // and gets the default record, and any other missing number gets an empty string.
                if(intIndex != -1)
                {
                    ListViewItemEx targetItem = lstWindow.Items[intIndex] as ListViewItemEx;
                    return targetItem[PROP_ITEM];
                }
                else if(intIndex == -1 && intWindowNo == 15)	// global text item
                    return strTextItemDef[PROP_ITEM];
                else
                    return "";
            }
            set
            {
                int intIndex = GetIndexByWindowNo(intWindowNo);

                // Writes to a number with no row, 15 included, are ignored.
                if(intIndex != -1)
                {
                    ListViewItemEx targetItem = lstWindow.Items[intIndex] as ListViewItemEx;
                    targetItem[PROP_ITEM] = value;
                }
            }
        }
        #endregion

        #region Design Code
        private void ClearInput()
        {
            int i;
            string strActZone = "";
            string[] saSubItem = new string[lstWindow.Columns.Count];
            string[] saTextItem = new string[1];
            int[] iaActZone = new int[1000];

            for(i = 0; i < saSubItem.Length; i++)
                saSubItem[i] = "";

            // Builds a list of 1000 comma-separated "65535" values, used as the unused value for
            // every active-zone slot.
            for(i = 0; i < iaActZone.Length; i++)
            {
                if(i != 0) strActZone += ",";
                iaActZone[i] = 65535;
                strActZone += iaActZone[i].ToString();
            }

            lstWindow.Items.Clear();
            for(i = 0; i < 14; i++)
            {
                saSubItem[0] = (i + 1).ToString();
                // The default record is class 255, an empty message, the unused zone list, verify
                // 255 (shown blank), soak 0, delay 0 and all three flags off.
                saTextItem[PROP_ITEM] = String.Format("{0}\t\t{1}\t{2}\t0\t0\t0,0,0", 255, strActZone, 255);
                lstWindow.Items.Add(new ListViewItemEx(saSubItem, saTextItem));
            }

            strTextItemDef = saTextItem;
        }

        /// <summary>
        /// Resets each selected row's record to the defaults except its class, then redisplays.
        /// Delete and Ctrl+X use it.
        /// </summary>
        private void ClearInput2()
        {
            int i;
            string strActZone = "";
            int[] iaActZone = new int[1000];
            string[] saText = null;
            ListViewItemEx targetItem = null;

            if(lstWindow.SelectedItems.Count == 0) return;

            for(i = 0; i < iaActZone.Length; i++)
            {
                if(i != 0) strActZone += ",";
                iaActZone[i] = 65535;
                strActZone += iaActZone[i].ToString();
            }

            for(i = 0; i < lstWindow.SelectedItems.Count; i++)
            {
                targetItem = lstWindow.Items[lstWindow.SelectedItems[i].Index] as ListViewItemEx;

                // Splitting and rejoining keeps the one field not overwritten here, PROP_CLASS.
                saText = targetItem[PROP_ITEM].Split('\t');
                saText[PROP_DEV_MSG] = "";
                saText[PROP_ACT_ZONE] = strActZone;
                saText[PROP_VRF] = "255";
                saText[PROP_SOAK] = "0";
                saText[PROP_DELAY] = "0";
                saText[PROP_DRILL] = "0,0,0";
                targetItem[PROP_ITEM] = String.Join("\t", saText);
            }

            Display();
        }

        /// <summary>
        /// Shows each row's record in its columns: column PROP_x + 1 holds field PROP_x, and the
        /// last three columns the "drill,presig,disable" flags.
        /// </summary>
        private void Display()
        {
            int i, j;
            string[] saText = null;
            string[] saState = null;
            ListViewItemEx targetItem = null;

            for(i = 0; i < lstWindow.Items.Count; i++)
            {
                targetItem = lstWindow.Items[i] as ListViewItemEx;
                // Each record needs all seven fields and three flags, or the indexing below fails.
                saText = targetItem[PROP_ITEM].Split('\t');
                saState = saText[PROP_DRILL].Split(',');

                targetItem.SubItems[PROP_CLASS + 1].Text = Module1.GetStrClass(Module1.ConvStrToInt(saText[PROP_CLASS]), null);
                targetItem.SubItems[PROP_DEV_MSG + 1].Text = saText[PROP_DEV_MSG].TrimEnd();
                targetItem.SubItems[PROP_ACT_ZONE + 1].Text = Module1.GetStrActZone(saText[PROP_ACT_ZONE]);
                targetItem.SubItems[PROP_VRF + 1].Text = (saText[PROP_VRF] == "255") ? "" : saText[PROP_VRF];
                targetItem.SubItems[PROP_SOAK + 1].Text = saText[PROP_SOAK];
                targetItem.SubItems[PROP_DELAY + 1].Text = saText[PROP_DELAY];
                for(j = 0; j < 3; j++)
                    targetItem.SubItems[PROP_DRILL + 1 + j].Text = (saState[j] == "1") ? "ON" : "";
            }
        }

        private int GetIndexByWindowNo(int intWindowNo)
        {
            int intIndex = -1;

            // This is a linear scan: the first row whose number matches wins, and the result is -1
            // if none does.
            for(int i = 0; i < lstWindow.Items.Count; i++)
            {
                if(Module1.ConvStrToInt(lstWindow.Items[i].SubItems[0].Text) == intWindowNo)
                {
                    intIndex = i;
                    break;
                }
            }

            return intIndex;
        }

        /// <summary>
        /// Enabled rows get the Window color and locked rows the Control color. The row limits here
        /// must match CheckEnable, which is what actually blocks editing.
        /// </summary>
        private void ChangeEnable()
        {
            int i;
            int intRalId = (int)cmbId.SelectedValue;

            if(intRalId == TYPE_FIELD)
            {
                for(i = 0; i < lstWindow.Items.Count; i++)
                    lstWindow.Items[i].BackColor = SystemColors.Window;
            }
            else if(intRalId == TYPE_ANN12)
            {
                for(i = 0; i < lstWindow.Items.Count; i++)
                {
                    if(i < 4)
                        lstWindow.Items[i].BackColor = SystemColors.Window;
                    else
                        lstWindow.Items[i].BackColor = SystemColors.Control;
                }
            }
            else if(intRalId == TYPE_ANN24)
            {
                for(i = 0; i < lstWindow.Items.Count; i++)
                {
                    if(i < 6)
                        lstWindow.Items[i].BackColor = SystemColors.Window;
                    else
                        lstWindow.Items[i].BackColor = SystemColors.Control;
                }
            }
            else
            {
                for(i = 0; i < lstWindow.Items.Count; i++)
                    lstWindow.Items[i].BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// intIndex is the zero-based row, so TYPE_ANN12 allows windows 1 to 4 and TYPE_ANN24
        /// windows 1 to 6.
        /// </summary>
        private bool CheckEnable(int intIndex)
        {
            int intRalId = (int)cmbId.SelectedValue;

            if(intRalId == TYPE_FIELD) return true;
            else if(intRalId == TYPE_ANN12 && intIndex < 4) return true;
            else if(intRalId == TYPE_ANN24 && intIndex < 6) return true;
            else return false;
        }

        private void SetDefault()
        {
            int i;
            string[] saItem = null;
            int intRalId;
            ListViewItemEx targetItem = null;
            intRalId = (int)cmbId.SelectedValue;

            // ClearInput replaces every row, which drops the selection and row colors. For this
            // reason ChangeEnable runs after this method.
            ClearInput();
            if(intRalId == TYPE_FIELD)
            {
                for(i = 0; i < lstWindow.Items.Count; i++)
                {
                    targetItem = lstWindow.Items[i] as ListViewItemEx;

                    saItem = targetItem[PROP_ITEM].Split('\t');
                    // Only TYPE_FIELD changes the defaults: every row gets class 56, and verify
                    // stays 255.
                    saItem[PROP_CLASS] = Convert.ToString(56);
                    saItem[PROP_VRF] = Convert.ToString(255);
                    targetItem[PROP_ITEM] = String.Join("\t", saItem);
                }
            }
            Display();
        }

        private void CopyToClipboard()
        {
            StringBuilder sb = new StringBuilder();
            int i, j, intCol;
            ListViewItemEx targetItem = null;

            if(lstWindow.SelectedItems.Count == 0) return;

            if(cmbId.SelectedIndex == -1) return;

            // Rows are joined by newlines and fields by carriage returns. Each row gives its ten
            // column texts, then PROP_TOTALCOL TextItem entries, for eleven fields, the count the
            // paste checks.
            for(i = 0; i < lstWindow.SelectedItems.Count; i++)
            {
                if(i != 0) sb.Append("\n");

                targetItem = lstWindow.SelectedItems[i] as ListViewItemEx;
                for(j = 0; j < lstWindow.Columns.Count; j++)
                {
                    if(j != 0) sb.Append("\r");
                    sb.Append(targetItem.SubItems[j].Text);
                }

                for(intCol = 0; intCol < PROP_TOTALCOL; intCol++)
                {
                    sb.Append("\r");
                    sb.Append(targetItem[intCol]);
                }
            }

            Clipboard.SetText(sb.ToString());
        }

        private void PasteFromClipboard()
        {
            string[] saClipboard = null;
            string[] saText = null;
            ListViewItemEx targetItem = null;
            int i, j;

            // Empty clipboard text splits into one row of one field, which fails the field-count
            // checks below, so nothing is pasted.
            saClipboard = Clipboard.GetText().ToString().Split('\n');

            if(lstWindow.SelectedItems.Count == 0) return;
            if(cmbId.SelectedIndex == -1) return;

            // When one copied row meets several selected rows, that row goes into each enabled
            // selected row. Otherwise copied rows fill down from the first selected row.
            if(saClipboard.Length == 1 && lstWindow.SelectedItems.Count != 1)
            {
                saText = saClipboard[0].Split('\r');
                targetItem = lstWindow.Items[lstWindow.SelectedItems[0].Index] as ListViewItemEx;
                // Expects the column count plus this row's TextItem length, which is eleven for a
                // single slot.
                if(saText.Length != lstWindow.Columns.Count + targetItem.TextItemArray.Length) return;

                for(i = 0; i < lstWindow.SelectedItems.Count; i++)
                {
                    targetItem = lstWindow.Items[lstWindow.SelectedItems[i].Index] as ListViewItemEx;

                    if(!CheckEnable(lstWindow.SelectedItems[i].Index)) continue;

                    // Column 0, the LED number, is never overwritten, and Display then redraws the
                    // other columns from the record.
                    for(j = 1; j < lstWindow.Columns.Count; j++)
                        targetItem.SubItems[j].Text = saText[j];

                    targetItem[PROP_ITEM] = saText[lstWindow.Columns.Count];
                }
            }
            else
            {
                for(i = 0; i < saClipboard.Length; i++)
                {
                    saText = saClipboard[i].Split('\r');

                    // Copied rows that would run past the last window are dropped. Example: three
                    // rows pasted at window 13 fill only windows 13 and 14.
                    if(lstWindow.SelectedItems[0].Index + i >= lstWindow.Items.Count)
                        continue;

                    targetItem = lstWindow.Items[lstWindow.SelectedItems[0].Index + i] as ListViewItemEx;

                    // A row with the wrong field count ends the paste before Display runs. Rows
                    // already written keep their pasted column text and record.
                    if(saText.Length != lstWindow.Columns.Count + 1) return;

                    // A locked row is skipped but still uses up one copied row.
                    if(!CheckEnable(lstWindow.SelectedItems[0].Index + i)) continue;

                    for(j = 1; j < lstWindow.Columns.Count; j++)
                        targetItem.SubItems[j].Text = saText[j];

                    targetItem[PROP_ITEM] = saText[lstWindow.Columns.Count];
                }
            }

            Display();
        }
        #endregion

        #region - Event -
        private void FDlgAnnLine_Load(object sender, EventArgs e)
        {
            // Renders any records set through the indexer before the dialog was shown. The system
            // clipboard is emptied each time the dialog opens.
            this.Text = String.Format(STR_TITLE, g_intLineNo);
            Display();
            Clipboard.Clear();
        }

        private void lstWindow_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            bool bCheck = true;
            string[] saText = null;
            FDlgAnnWin formAnnWin = null;
            int[] iaActZone = null;
            int i, intIndex, intWinNo;
            string[] saState;
            ListViewItemEx targetItem = null;

            if(lstWindow.SelectedItems.Count == 0) return;

            intIndex = lstWindow.SelectedItems[0].Index;
            intWinNo = Int32.Parse(lstWindow.Items[intIndex].SubItems[0].Text);

            if(cmbId.SelectedIndex == -1) return;
            // Nothing opens when no ID is selected or the row is locked.
            if(!CheckEnable(intIndex)) return;

            formAnnWin = new FDlgAnnWin();
            formAnnWin.g_intLineNo = g_intLineNo;
            formAnnWin.g_intWinNo = intWinNo;
            targetItem = lstWindow.Items[intIndex] as ListViewItemEx;
            saText = targetItem[PROP_ITEM].Split('\t');
            String[] saZone = saText[PROP_ACT_ZONE].Split(',');
            saState = saText[PROP_DRILL].Split(',');
            iaActZone = new int[saZone.Length];

            // The comma-separated zones become an int array for the window dialog and are joined
            // back with commas on OK.
            for(i = 0; i < saZone.Length; i++)
                iaActZone[i] = Module1.ConvStrToInt(saZone[i]);

            formAnnWin.p_intClass = Module1.ConvStrToInt(saText[PROP_CLASS]);

            // The message is split into its first 20 characters and the rest, and the parts are
            // concatenated back on OK. Example: 25 characters become 20 and 5.
            if(saText[PROP_DEV_MSG].Length >= 20)
            {
                formAnnWin.p_strDevMsg1 = saText[PROP_DEV_MSG].Substring(0, 20);
                formAnnWin.p_strDevMsg2 = saText[PROP_DEV_MSG].Substring(20);
            }
            else
            {
                formAnnWin.p_strDevMsg1 = saText[PROP_DEV_MSG];
                formAnnWin.p_strDevMsg2 = "";
            }
            formAnnWin.p_intActZone = iaActZone;
            formAnnWin.p_intVrf = Module1.ConvStrToInt(saText[PROP_VRF]);
            formAnnWin.p_intSoak = Module1.ConvStrToInt(saText[PROP_SOAK]);
            formAnnWin.p_intDelay = Module1.ConvStrToInt(saText[PROP_DELAY]);

            if(Module1.ConvStrToInt(saState[PROP2_DRILL]) == 1) formAnnWin.p_bDrill = true; else formAnnWin.p_bDrill = false;
            if(Module1.ConvStrToInt(saState[PROP2_PRESIG]) == 1) formAnnWin.p_bPreSig = true; else formAnnWin.p_bPreSig = false;
            if(Module1.ConvStrToInt(saState[PROP2_DISABLE]) == 1) formAnnWin.p_bDisable = true; else formAnnWin.p_bDisable = false;

            if(formAnnWin.ShowDialog() == DialogResult.OK)
            {
                saText[PROP_CLASS] = formAnnWin.p_intClass.ToString();
                saText[PROP_DEV_MSG] = String.Format("{0}{1}", formAnnWin.p_strDevMsg1, formAnnWin.p_strDevMsg2);
                iaActZone = formAnnWin.p_intActZone;
                saText[PROP_ACT_ZONE] = "";
                for(i = 0; i < iaActZone.Length; i++)
                {
                    if(i != 0) saText[PROP_ACT_ZONE] += ",";
                    saText[PROP_ACT_ZONE] += iaActZone[i];
                }

                saText[PROP_VRF] = formAnnWin.p_intVrf.ToString();
                saText[PROP_SOAK] = formAnnWin.p_intSoak.ToString();
                saText[PROP_DELAY] = formAnnWin.p_intDelay.ToString();
                // The flag field is rebuilt as drill, pre-signal and bypass. Example: drill and
                // bypass set give "1,0,1".
                if(formAnnWin.p_bDrill == bCheck) saState[PROP2_DRILL] = "1"; else saState[PROP2_DRILL] = "0";
                saText[PROP_DRILL] = saState[PROP2_DRILL];
                if(formAnnWin.p_bPreSig == bCheck) saText[PROP_DRILL] += ",1"; else saText[PROP_DRILL] += ",0";
                if(formAnnWin.p_bDisable == bCheck) saText[PROP_DRILL] += ",1"; else saText[PROP_DRILL] += ",0";

                targetItem[PROP_ITEM] = String.Join("\t", saText);
                Display();
            }
            // The dialog is disposed whether or not OK was chosen, and cancelling leaves the
            // record unchanged.
            formAnnWin.Dispose();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog. Cancel closes it through the
            // DialogResult set in the designer.
            this.DialogResult = DialogResult.OK;
        }

        private void cmbId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The handler is skipped during construction and when the ID equals the one already
            // applied.
            if(!bDisplay) return;
            if(intIdOld == (int)cmbId.SelectedValue) return;

            // SetDefault must run before ChangeEnable, because ClearInput replaces the rows that
            // ChangeEnable colors. intIdOld is updated last.
            SetDefault();
            ChangeEnable();
            intIdOld = (int)cmbId.SelectedValue;
        }

        private void cmbId_SelectionChangeCommitted(object sender, EventArgs e)
        {
            DialogResult result;
            int intId = (int)cmbId.SelectedValue;

            // SelectionChangeCommitted is raised only by a user's choice, so setting p_intId in
            // code never prompts. Choosing No puts the previous ID back in the combo.
            if(intIdOld != -1 && intId != intIdOld)
            {
                result = MessageBox.Show("All the data of this annunciator previously configured will be lost.\n"
                                          + "Is it OK?", "PCCP", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                if(result == DialogResult.No)
                    cmbId.SelectedValue = intIdOld;
            }
        }

        private void lstWindow_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+X copies before clearing, so the clipboard holds the old values. Delete without
            // Ctrl clears the selected rows, and Ctrl+Delete does nothing.
            if((e.Modifiers & Keys.Control) == Keys.Control)
            {
                if(e.KeyCode == Keys.C)
                    CopyToClipboard();

                if(e.KeyCode == Keys.X)
                {
                    CopyToClipboard();
                    ClearInput2();
                }

                if(e.KeyCode == Keys.V)
                    PasteFromClipboard();
            }
            else if(e.KeyCode == Keys.Delete)
                ClearInput2();
        }
        #endregion
    }
}
