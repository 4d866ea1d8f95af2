/*
 * Edits one LED's settings through p_ properties that read and write the controls directly. They
 * convert between stored forms and what the controls show: 255 for no class, 20-character padded
 * message lines, and a 1000-slot zone array padded with 65535. The constructor fills the class
 * list and all 1000 zone items before any setter can run, since p_intClass and p_intActZone index
 * into them. Load puts the line and LED numbers in the caption. OK sets DialogResult, while Cancel
 * closes through its own DialogResult.
 */
using System;
using System.Windows.Forms;

namespace PCCP
{
    /// <summary>
    /// One window (LED) of a remote annunciator line, opened from FDlgAnnLine's window list.
    /// </summary>
    public class FDlgAnnWin : Form
    {
        /// <summary>
        /// The list length, the zone numbers and the array size all use this count: item i is zone
        /// i, which p_intActZone relies on in both directions.
        /// </summary>
        private const int ZONE_COUNT = 1000;
        private const int ZONE_NONE = 65535;
        private const int CLASS_NONE = 255;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbClass;
        private System.Windows.Forms.GroupBox grpDevMsg;
        private System.Windows.Forms.TextBox txtDevMsg1;
        private System.Windows.Forms.TextBox txtDevMsg2;
        private System.Windows.Forms.GroupBox grpActZone;
        private System.Windows.Forms.CheckedListBox lstActZone;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private NumericUpDownEx nudVrf;
        private NumericUpDownEx nudSoak;
        private NumericUpDownEx nudDelay;
        private System.Windows.Forms.CheckBox chkDrill;
        private System.Windows.Forms.CheckBox chkPreSig;
        private System.Windows.Forms.CheckBox chkDisable;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.ComponentModel.Container components = null;

        public int g_intLineNo;
        public int g_intWinNo;

        public FDlgAnnWin()
        {
            InitializeComponent();

            // The same height rule as FDlgAnnLine: system metrics, OK button's bottom, 14 pixels.
            int y = Module1.GetSystemMetrics(4) + Module1.GetSystemMetrics(8);
            this.Height = y + btnOK.Bottom + 14;

            // p_intClass reads and writes SelectedValue, so the list must be filled here with
            // items that carry class values before any class is set.
            Module1.AddCmbDevClassPfc(cmbClass, false);
            // Items are added in ascending order, so Z000 is index 0 and Z999 is index 999.
            for(int i = 0; i < ZONE_COUNT; i++)
                lstActZone.Items.Add(String.Format("Z{0:000}", i));
        }

        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cmbClass = new System.Windows.Forms.ComboBox();
            this.grpDevMsg = new System.Windows.Forms.GroupBox();
            this.txtDevMsg1 = new System.Windows.Forms.TextBox();
            this.txtDevMsg2 = new System.Windows.Forms.TextBox();
            this.grpActZone = new System.Windows.Forms.GroupBox();
            this.lstActZone = new System.Windows.Forms.CheckedListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.nudVrf = new NumericUpDownEx();
            this.nudSoak = new NumericUpDownEx();
            this.nudDelay = new NumericUpDownEx();
            this.chkDrill = new System.Windows.Forms.CheckBox();
            this.chkPreSig = new System.Windows.Forms.CheckBox();
            this.chkDisable = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpDevMsg.SuspendLayout();
            this.grpActZone.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudVrf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSoak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDelay)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 20);
            this.label1.Name = "label1";
            this.label1.Text = "Classification";
            // 
            // cmbClass
            // 
            this.cmbClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbClass.Location = new System.Drawing.Point(100, 16);
            this.cmbClass.Name = "cmbClass";
            this.cmbClass.Size = new System.Drawing.Size(181, 20);
            this.cmbClass.TabIndex = 0;
            // 
            // grpDevMsg
            // 
            this.grpDevMsg.Controls.Add(this.txtDevMsg1);
            this.grpDevMsg.Controls.Add(this.txtDevMsg2);
            this.grpDevMsg.Location = new System.Drawing.Point(12, 48);
            this.grpDevMsg.Name = "grpDevMsg";
            this.grpDevMsg.Size = new System.Drawing.Size(320, 72);
            this.grpDevMsg.TabIndex = 1;
            this.grpDevMsg.TabStop = false;
            this.grpDevMsg.Text = "User Custom Message";
            // 
            // txtDevMsg1
            // 
            this.txtDevMsg1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDevMsg1.Location = new System.Drawing.Point(16, 20);
            this.txtDevMsg1.MaxLength = 20;
            this.txtDevMsg1.Name = "txtDevMsg1";
            this.txtDevMsg1.Size = new System.Drawing.Size(287, 19);
            this.txtDevMsg1.TabIndex = 0;
            // 
            // txtDevMsg2
            // 
            this.txtDevMsg2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDevMsg2.Location = new System.Drawing.Point(16, 44);
            this.txtDevMsg2.MaxLength = 20;
            this.txtDevMsg2.Name = "txtDevMsg2";
            this.txtDevMsg2.Size = new System.Drawing.Size(287, 19);
            this.txtDevMsg2.TabIndex = 1;
            // 
            // grpActZone
            // 
            this.grpActZone.Controls.Add(this.lstActZone);
            this.grpActZone.Location = new System.Drawing.Point(344, 12);
            this.grpActZone.Name = "grpActZone";
            this.grpActZone.Size = new System.Drawing.Size(180, 232);
            this.grpActZone.TabIndex = 9;
            this.grpActZone.TabStop = false;
            this.grpActZone.Text = "Active Zones[ Z000-Z999 ]";
            // 
            // lstActZone
            // 
            this.lstActZone.CheckOnClick = true;
            this.lstActZone.Location = new System.Drawing.Point(12, 20);
            this.lstActZone.Name = "lstActZone";
            this.lstActZone.Size = new System.Drawing.Size(156, 200);
            this.lstActZone.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 134);
            this.label2.Name = "label2";
            this.label2.Text = "Vrf";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 160);
            this.label3.Name = "label3";
            this.label3.Text = "Soak Time (sec.)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 186);
            this.label4.Name = "label4";
            this.label4.Text = "Delay Time (sec.)";
            // 
            // nudVrf
            // 
            this.nudVrf.Location = new System.Drawing.Point(120, 130);
            this.nudVrf.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudVrf.Name = "nudVrf";
            this.nudVrf.Size = new System.Drawing.Size(74, 19);
            this.nudVrf.TabIndex = 2;
            // 
            // nudSoak
            // 
            this.nudSoak.Location = new System.Drawing.Point(120, 156);
            this.nudSoak.Name = "nudSoak";
            this.nudSoak.Size = new System.Drawing.Size(74, 19);
            this.nudSoak.TabIndex = 3;
            // 
            // nudDelay
            // 
            this.nudDelay.Location = new System.Drawing.Point(120, 182);
            this.nudDelay.Name = "nudDelay";
            this.nudDelay.Size = new System.Drawing.Size(74, 19);
            this.nudDelay.TabIndex = 4;
            // 
            // chkDrill
            // 
            this.chkDrill.AutoSize = true;
            this.chkDrill.Location = new System.Drawing.Point(12, 214);
            this.chkDrill.Name = "chkDrill";
            this.chkDrill.TabIndex = 5;
            this.chkDrill.Text = "Drill";
            this.chkDrill.UseVisualStyleBackColor = true;
            // 
            // chkPreSig
            // 
            this.chkPreSig.AutoSize = true;
            this.chkPreSig.Location = new System.Drawing.Point(80, 214);
            this.chkPreSig.Name = "chkPreSig";
            this.chkPreSig.TabIndex = 6;
            this.chkPreSig.Text = "Pre-Signal(PAS)";
            this.chkPreSig.UseVisualStyleBackColor = true;
            // 
            // chkDisable
            // 
            this.chkDisable.AutoSize = true;
            this.chkDisable.Location = new System.Drawing.Point(200, 214);
            this.chkDisable.Name = "chkDisable";
            this.chkDisable.TabIndex = 7;
            this.chkDisable.Text = "Bypass";
            this.chkDisable.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(330, 256);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(94, 23);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(430, 256);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(94, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // FDlgAnnWin
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(538, 290);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbClass);
            this.Controls.Add(this.grpDevMsg);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.nudVrf);
            this.Controls.Add(this.nudSoak);
            this.Controls.Add(this.nudDelay);
            this.Controls.Add(this.chkDrill);
            this.Controls.Add(this.chkPreSig);
            this.Controls.Add(this.chkDisable);
            this.Controls.Add(this.grpActZone);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FDlgAnnWin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Remote Annunciator";
            this.Load += new System.EventHandler(this.FDlgAnnWin_Load);
            this.grpDevMsg.ResumeLayout(false);
            this.grpDevMsg.PerformLayout();
            this.grpActZone.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudVrf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSoak)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDelay)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region - Property -
        /// <summary>
        /// 255 is no classification, in both directions, as in the window's default record.
        /// </summary>
        public int p_intClass
        {
            get
            {
                if(cmbClass.SelectedIndex == -1)
                    return CLASS_NONE;
                return (int)cmbClass.SelectedValue;
            }
            set
            {
                if(value == CLASS_NONE)
                    cmbClass.SelectedIndex = -1;
                else
                    cmbClass.SelectedValue = value;
            }
        }

        /// <summary>
        /// The first 20 characters of the message, padded to 20 as FDlgDevSetPfc does.
        /// </summary>
        public string p_strDevMsg1
        {
            // Typed text is capped at 20 by MaxLength, so it comes back as exactly 20 characters;
            // for example "ABC" is returned with 17 trailing spaces.
            get { return txtDevMsg1.Text.PadRight(20); }
            set { txtDevMsg1.Text = value.TrimEnd(); }
        }

        public string p_strDevMsg2
        {
            get { return txtDevMsg2.Text.PadRight(20); }
            set { txtDevMsg2.Text = value.TrimEnd(); }
        }

        /// <summary>
        /// 1000 slots of zone numbers, 65535 for an unused slot. The getter gives the checked zones
        /// in order and fills the rest with 65535; the setter checks each zone named.
        /// </summary>
        public int[] p_intActZone
        {
            get
            {
                int[] iaActZone = new int[ZONE_COUNT];
                int intPos = 0;

                for(int i = 0; i < ZONE_COUNT; i++)
                    iaActZone[i] = ZONE_NONE;
                // CheckedIndices runs in ascending order and each index equals its zone number, so
                // checking Z012 and Z005 gives {5, 12, 65535, ...}. No more than 1000 items can be
                // checked, so intPos stays inside the array.
                foreach(int intIndex in lstActZone.CheckedIndices)
                    iaActZone[intPos++] = intIndex;
                return iaActZone;
            }
            set
            {
                // Every item is unchecked first so that zones from an earlier value don't stay
                // checked.
                for(int i = 0; i < ZONE_COUNT; i++)
                    lstActZone.SetItemChecked(i, false);
                foreach(int intZone in value)
                {
                    // Out-of-range entries, including the 65535 padding, are skipped, so the
                    // getter's array can be fed straight back; a repeated zone is simply checked
                    // again.
                    if(intZone >= 0 && intZone < ZONE_COUNT)
                        lstActZone.SetItemChecked(intZone, true);
                }
            }
        }

        public int p_intVrf
        {
            // Reads the displayed text, not Value, through Module1.ConvStrToInt; soak and delay
            // work the same way.
            get { return Module1.ConvStrToInt(nudVrf.Text); }
            set { nudVrf.Text = value.ToString(); }
        }

        public int p_intSoak
        {
            get { return Module1.ConvStrToInt(nudSoak.Text); }
            set { nudSoak.Text = value.ToString(); }
        }

        public int p_intDelay
        {
            get { return Module1.ConvStrToInt(nudDelay.Text); }
            set { nudDelay.Text = value.ToString(); }
        }

        public bool p_bDrill
        {
            get { return chkDrill.Checked; }
            set { chkDrill.Checked = value; }
        }

        public bool p_bPreSig
        {
            get { return chkPreSig.Checked; }
            set { chkPreSig.Checked = value; }
        }

        public bool p_bDisable
        {
            get { return chkDisable.Checked; }
            set { chkDisable.Checked = value; }
        }
        #endregion

        #region - Event -
        private void FDlgAnnWin_Load(object sender, EventArgs e)
        {
            this.Text = String.Format("Remote Annunciator Line No.{0} LED No.{1}", g_intLineNo, g_intWinNo);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The form sets no AcceptButton, CancelButton or control box, so these two buttons are
            // the usual way to close it.
            this.DialogResult = DialogResult.OK;
        }
        #endregion
    }
}
