/*
 * Builds one row with a Counting check box and seven numeric boxes: nudIn and nudCnt, then nudOut1
 * to nudOut5 placed at 64-pixel steps from x=272. The constructor lays out the controls, then
 * InitInput fills in default texts and disables all seven boxes. After that, the check box's
 * CheckedChanged handler enables all seven while the box is ticked and disables them when it is
 * cleared. The fields are public, so the owning form reads and writes the values directly.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace PCCP
{
    public class CtrlCount
        : UserControl
    {
        public NumericUpDownEx3 nudOut5;
        public NumericUpDownEx3 nudOut4;
        public NumericUpDownEx3 nudOut3;
        public NumericUpDownEx3 nudOut2;
        public NumericUpDownEx3 nudOut1;
        public NumericUpDownEx3 nudCnt;
        public NumericUpDownEx3 nudIn;
        public CheckBox chkCount;
        /// <summary>
        /// Stays null because InitializeComponent never creates it, so Dispose skips it and only
        /// base disposal runs.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public CtrlCount()
            : base()
        {
            InitializeComponent();
            InitInput();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region InitializeComponent
        private void InitializeComponent()
        {
            nudOut5 = new PCCP.NumericUpDownEx3();
            nudOut4 = new PCCP.NumericUpDownEx3();
            nudOut3 = new PCCP.NumericUpDownEx3();
            nudOut2 = new PCCP.NumericUpDownEx3();
            nudOut1 = new PCCP.NumericUpDownEx3();
            nudCnt = new PCCP.NumericUpDownEx3();
            nudIn = new PCCP.NumericUpDownEx3();
            chkCount = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.nudOut5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOut4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOut3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOut2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOut1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIn)).BeginInit();
            this.SuspendLayout();
            // 
            // nudOut5
            // 
            this.nudOut5.Location = new System.Drawing.Point(528, 2);
            this.nudOut5.Name = "nudOut5";
            this.nudOut5.Size = new System.Drawing.Size(60, 19);
            this.nudOut5.TabIndex = 15;
            this.nudOut5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nudOut4
            // 
            this.nudOut4.Location = new System.Drawing.Point(464, 2);
            this.nudOut4.Name = "nudOut4";
            this.nudOut4.Size = new System.Drawing.Size(60, 19);
            this.nudOut4.TabIndex = 14;
            this.nudOut4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nudOut3
            // 
            this.nudOut3.Location = new System.Drawing.Point(400, 2);
            this.nudOut3.Name = "nudOut3";
            this.nudOut3.Size = new System.Drawing.Size(60, 19);
            this.nudOut3.TabIndex = 13;
            this.nudOut3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nudOut2
            // 
            this.nudOut2.Location = new System.Drawing.Point(336, 2);
            this.nudOut2.Name = "nudOut2";
            this.nudOut2.Size = new System.Drawing.Size(60, 19);
            this.nudOut2.TabIndex = 12;
            this.nudOut2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nudOut1
            // 
            this.nudOut1.Location = new System.Drawing.Point(272, 2);
            this.nudOut1.Name = "nudOut1";
            this.nudOut1.Size = new System.Drawing.Size(60, 19);
            this.nudOut1.TabIndex = 11;
            this.nudOut1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nudCnt
            // 
            this.nudCnt.Location = new System.Drawing.Point(180, 2);
            this.nudCnt.Name = "nudCnt";
            this.nudCnt.Size = new System.Drawing.Size(60, 19);
            this.nudCnt.TabIndex = 10;
            this.nudCnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nudIn
            // 
            this.nudIn.Location = new System.Drawing.Point(104, 2);
            this.nudIn.Name = "nudIn";
            this.nudIn.Size = new System.Drawing.Size(60, 19);
            this.nudIn.TabIndex = 9;
            this.nudIn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkCount
            // 
            this.chkCount.AutoSize = true;
            this.chkCount.Location = new System.Drawing.Point(4, 3);
            this.chkCount.Name = "chkCount";
            this.chkCount.Size = new System.Drawing.Size(69, 16);
            this.chkCount.TabIndex = 8;
            this.chkCount.Text = "Counting";
            this.chkCount.UseVisualStyleBackColor = true;
            this.chkCount.CheckedChanged += new System.EventHandler(this.chkCount_CheckedChanged);
            //
            // CtrlCount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.nudOut5);
            this.Controls.Add(this.nudOut4);
            this.Controls.Add(this.nudOut3);
            this.Controls.Add(this.nudOut2);
            this.Controls.Add(this.nudOut1);
            this.Controls.Add(this.nudCnt);
            this.Controls.Add(this.nudIn);
            this.Controls.Add(this.chkCount);
            this.Name = "CtrlCount";
            this.Size = new System.Drawing.Size(591, 23);
            ((System.ComponentModel.ISupportInitialize)(this.nudOut5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOut4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOut3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOut2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOut1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Must run after InitializeComponent, because every field it touches is created there.
        /// </summary>
        void InitInput()
        {
            // A new CheckBox is already unchecked, so this raises no CheckedChanged. The explicit
            // Enabled = false lines below are what disable the boxes at start-up.
            this.chkCount.Checked = false;

            // "" + 1 gives the text "1". Only nudOut1 gets a default; the other outputs start
            // blank.
            this.nudIn.Text = "" + 1;
            this.nudCnt.Text = "" + 2;

            this.nudOut1.Text = "" + 2;
            this.nudOut2.Text = "";
            this.nudOut3.Text = "";
            this.nudOut4.Text = "";
            this.nudOut5.Text = "";

            this.nudIn.Enabled = false;
            this.nudCnt.Enabled = false;

            this.nudOut1.Enabled = false;
            this.nudOut2.Enabled = false;
            this.nudOut3.Enabled = false;
            this.nudOut4.Enabled = false;
            this.nudOut5.Enabled = false;
        }

        /// <summary>
        /// Enables or disables all seven boxes together; no box is toggled on its own.
        /// </summary>
        private void chkCount_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkCount.Checked == true)
            {
                this.nudIn.Enabled = true;
                this.nudCnt.Enabled = true;
                this.nudOut1.Enabled = true;
                this.nudOut2.Enabled = true;
                this.nudOut3.Enabled = true;
                this.nudOut4.Enabled = true;
                this.nudOut5.Enabled = true;
            }
            else
            {
                this.nudIn.Enabled = false;
                this.nudCnt.Enabled = false;
                this.nudOut1.Enabled = false;
                this.nudOut2.Enabled = false;
                this.nudOut3.Enabled = false;
                this.nudOut4.Enabled = false;
                this.nudOut5.Enabled = false;
            }
        }
    }
}
