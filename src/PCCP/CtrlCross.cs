/*
 * Builds a row with a Cross check box, two numeric boxes named as inputs and five named as
 * outputs, at the same positions and widths as the counting row. The constructor lays out the
 * controls, then InitInput sets default texts and leaves every box disabled. Ticking the check box
 * enables all seven boxes, and clearing it disables them again. The fields are public, so the
 * owning form reads and writes the values directly.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace PCCP
{
    public class CtrlCross
        : UserControl
    {
        public CheckBox chkCross;
        public NumericUpDownEx3 nudIn1;
        public NumericUpDownEx3 nudIn2;
        public NumericUpDownEx3 nudOut1;
        public NumericUpDownEx3 nudOut2;
        public NumericUpDownEx3 nudOut3;
        public NumericUpDownEx3 nudOut4;
        public NumericUpDownEx3 nudOut5;
        private System.ComponentModel.Container components = null;

        public CtrlCross()
            : base()
        {
            InitializeComponent();
            // The designer code already sets Enabled = false on all seven boxes. InitInput sets it
            // again and also writes their starting texts.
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
            this.chkCross = new System.Windows.Forms.CheckBox();
            this.nudIn1 = new PCCP.NumericUpDownEx3();
            this.nudIn2 = new PCCP.NumericUpDownEx3();
            this.nudOut1 = new PCCP.NumericUpDownEx3();
            this.nudOut2 = new PCCP.NumericUpDownEx3();
            this.nudOut3 = new PCCP.NumericUpDownEx3();
            this.nudOut4 = new PCCP.NumericUpDownEx3();
            this.nudOut5 = new PCCP.NumericUpDownEx3();
            ((System.ComponentModel.ISupportInitialize)(this.nudIn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIn2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOut1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOut2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOut3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOut4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOut5)).BeginInit();
            this.SuspendLayout();
            // 
            //
            // chkCross 
            // 
            this.chkCross.AutoSize = true;
            this.chkCross.Location = new System.Drawing.Point(4, 3);
            this.chkCross.Name = "chkCross";
            this.chkCross.Size = new System.Drawing.Size(54, 16);
            this.chkCross.TabIndex = 0;
            this.chkCross.Text = "Cross";
            this.chkCross.UseVisualStyleBackColor = true;
            this.chkCross.CheckedChanged += new System.EventHandler(this.chkCross_CheckedChanged);
            // 
            // nudIn1
            // 
            this.nudIn1.Enabled = false;
            this.nudIn1.Location = new System.Drawing.Point(104, 2);
            this.nudIn1.Name = "nudIn1";
            this.nudIn1.Size = new System.Drawing.Size(60, 19);
            this.nudIn1.TabIndex = 1;
            this.nudIn1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nudIn2
            // 
            this.nudIn2.Enabled = false;
            this.nudIn2.Location = new System.Drawing.Point(168, 2);
            this.nudIn2.Name = "nudIn2";
            this.nudIn2.Size = new System.Drawing.Size(60, 19);
            this.nudIn2.TabIndex = 2;
            this.nudIn2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nudOut1
            // 
            this.nudOut1.Enabled = false;
            this.nudOut1.Location = new System.Drawing.Point(272, 2);
            this.nudOut1.Name = "nudOut1";
            this.nudOut1.Size = new System.Drawing.Size(60, 19);
            this.nudOut1.TabIndex = 3;
            this.nudOut1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nudOut2
            // 
            this.nudOut2.Enabled = false;
            this.nudOut2.Location = new System.Drawing.Point(336, 2);
            this.nudOut2.Name = "nudOut2";
            this.nudOut2.Size = new System.Drawing.Size(60, 19);
            this.nudOut2.TabIndex = 4;
            this.nudOut2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nudOut3
            // 
            this.nudOut3.Enabled = false;
            this.nudOut3.Location = new System.Drawing.Point(400, 2);
            this.nudOut3.Name = "nudOut3";
            this.nudOut3.Size = new System.Drawing.Size(60, 19);
            this.nudOut3.TabIndex = 5;
            this.nudOut3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nudOut4
            // 
            this.nudOut4.Enabled = false;
            this.nudOut4.Location = new System.Drawing.Point(464, 2);
            this.nudOut4.Name = "nudOut4";
            this.nudOut4.Size = new System.Drawing.Size(60, 19);
            this.nudOut4.TabIndex = 6;
            this.nudOut4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nudOut5
            // 
            this.nudOut5.Enabled = false;
            this.nudOut5.Location = new System.Drawing.Point(528, 2);
            this.nudOut5.Name = "nudOut5";
            this.nudOut5.Size = new System.Drawing.Size(60, 19);
            this.nudOut5.TabIndex = 7;
            this.nudOut5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // CtrlCross
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.nudOut5);
            this.Controls.Add(this.nudOut4);
            this.Controls.Add(this.nudOut3);
            this.Controls.Add(this.nudOut2);
            this.Controls.Add(this.nudOut1);
            this.Controls.Add(this.nudIn2);
            this.Controls.Add(this.nudIn1);
            this.Controls.Add(this.chkCross);
            this.Name = "CtrlCross";
            this.Size = new System.Drawing.Size(591, 23);
            ((System.ComponentModel.ISupportInitialize)(this.nudIn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIn2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOut1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOut2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOut3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOut4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOut5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        void InitInput()
        {
            // An unchecked box stays unchecked here, so no CheckedChanged fires. The boxes are
            // disabled by the explicit lines below.
            this.chkCross.Checked = false;

            this.nudIn1.Text = "" + 1;
            this.nudIn2.Text = "" + 2;

            // The defaults read 1 and 2 for the inputs and 3 for the first output; outputs two to
            // five start blank.
            this.nudOut1.Text = "" + 3;
            this.nudOut2.Text = "";
            this.nudOut3.Text = "";
            this.nudOut4.Text = "";
            this.nudOut5.Text = "";

            this.nudIn1.Enabled = false;
            this.nudIn2.Enabled = false;

            this.nudOut1.Enabled = false;
            this.nudOut2.Enabled = false;
            this.nudOut3.Enabled = false;
            this.nudOut4.Enabled = false;
            this.nudOut5.Enabled = false;
        }

        /// <summary>
        /// Both branches handle the same seven boxes, so they always share one Enabled state.
        /// </summary>
        private void chkCross_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkCross.Checked == true)
            {
                this.nudIn1.Enabled = true;
                this.nudIn2.Enabled = true;
                this.nudOut1.Enabled = true;
                this.nudOut2.Enabled = true;
                this.nudOut3.Enabled = true;
                this.nudOut4.Enabled = true;
                this.nudOut5.Enabled = true;
            }
            else
            {
                this.nudIn1.Enabled = false;
                this.nudIn2.Enabled = false;
                this.nudOut1.Enabled = false;
                this.nudOut2.Enabled = false;
                this.nudOut3.Enabled = false;
                this.nudOut4.Enabled = false;
                this.nudOut5.Enabled = false;
            }
        }
    }
}
