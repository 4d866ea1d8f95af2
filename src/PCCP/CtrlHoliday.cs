/*
 * Offers a Holiday check box with a month/day picker that is enabled only while the box is ticked.
 * The picker always holds a date in 2008, so only month and day carry meaning.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace PCCP
{
    public class CtrlHoliday
        : UserControl
    {
        public DateTimePickerEx dtpDate;
        public CheckBox chkHoliday;
        private System.ComponentModel.Container components = null;

        public CtrlHoliday()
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
            this.dtpDate = new PCCP.DateTimePickerEx();
            this.chkHoliday = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // dtpDate
            // 
            this.dtpDate.CustomFormat = "MM / dd";
            this.dtpDate.Enabled = false;
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(81, 2);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.ShowUpDown = true;
            this.dtpDate.Size = new System.Drawing.Size(67, 19);
            this.dtpDate.TabIndex = 3;
            this.dtpDate.Value = new DateTime(2008, 1, 1, 0, 0, 0, 0);
            this.dtpDate.ValueChanged += new System.EventHandler(this.dtpDate_ValueChanged);
            // 
            // chkHoliday
            // 
            this.chkHoliday.AutoSize = true;
            this.chkHoliday.ForeColor = System.Drawing.Color.Black;
            this.chkHoliday.Location = new System.Drawing.Point(4, 3);
            this.chkHoliday.Name = "chkHoliday";
            this.chkHoliday.Size = new System.Drawing.Size(62, 16);
            this.chkHoliday.TabIndex = 2;
            this.chkHoliday.Text = "Holiday";
            this.chkHoliday.UseVisualStyleBackColor = true;
            this.chkHoliday.CheckedChanged += new System.EventHandler(this.chkHoliday_CheckedChanged);
            // 
            // CtrlHoliday
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.chkHoliday);
            this.Name = "CtrlHoliday";
            this.Size = new System.Drawing.Size(150, 23);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        void InitInput()
        {
            this.chkHoliday.Checked = false;
            // Same value the designer sets; the year is shown nowhere because the format is "MM /
            // dd".
            DateTime dt = new DateTime(2008, 01, 01);
            this.dtpDate.Value = dt;
            this.dtpDate.Enabled = false;
        }

        private void chkHoliday_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkHoliday.Checked == true)
            {
                this.dtpDate.Enabled = true;
            }
            else
            {
                this.dtpDate.Enabled = false;
            }
        }

        private void dtpDate_ValueChanged(object sender, EventArgs e)
        {
            // If the value leaves 2008, it is moved back to the same month and day in 2008. For
            // example, 2009-03-15 becomes 2008-03-15. The reassignment raises ValueChanged once
            // more, and that second call stops because the year is now 2008. Since 2008 is a leap
            // year, every valid month and day, including 02/29, can be built.
            if (this.dtpDate.Value.Year != 2008)
            {
                DateTime dt = new DateTime(2008, this.dtpDate.Value.Month, this.dtpDate.Value.Day);
                this.dtpDate.Value = dt;
            }
        }
    }
}
