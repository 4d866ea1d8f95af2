/*
 * Edits the filter's time range. The caller sets p_dtMin and p_dtMax, Load puts them into two
 * pickers shown to the second, and OK copies the picked values back and closes with
 * DialogResult.OK. Cancel leaves both fields as they were.
 */
using System;
using System.Windows.Forms;

namespace PCCP
{
	/// <summary>
	/// The time range of the event log list's Time Range filter, both ends included.
	/// </summary>
	public partial class FDlgTimFlt : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DateTimePicker dtpMin;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.DateTimePicker dtpMax;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.ComponentModel.IContainer components = null;
		public DateTime p_dtMin;
		public DateTime p_dtMax;

		public FDlgTimFlt()
		{
			InitializeComponent();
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
			this.label1 = new System.Windows.Forms.Label();
			this.dtpMin = new System.Windows.Forms.DateTimePicker();
			this.label2 = new System.Windows.Forms.Label();
			this.dtpMax = new System.Windows.Forms.DateTimePicker();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(32, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "From";
			// 
			// dtpMin
			// 
			this.dtpMin.CustomFormat = "MM/dd/yyyy HH:mm:ss";
			this.dtpMin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpMin.Location = new System.Drawing.Point(56, 12);
			this.dtpMin.Name = "dtpMin";
			this.dtpMin.Size = new System.Drawing.Size(160, 19);
			this.dtpMin.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 44);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(20, 12);
			this.label2.TabIndex = 2;
			this.label2.Text = "To";
			// 
			// dtpMax
			// 
			this.dtpMax.CustomFormat = "MM/dd/yyyy HH:mm:ss";
			this.dtpMax.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpMax.Location = new System.Drawing.Point(56, 40);
			this.dtpMax.Name = "dtpMax";
			this.dtpMax.Size = new System.Drawing.Size(160, 19);
			this.dtpMax.TabIndex = 3;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(60, 72);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 24);
			this.btnOK.TabIndex = 4;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(141, 72);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 24);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// FDlgTimFlt
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(232, 108);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.dtpMax);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.dtpMin);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FDlgTimFlt";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Filter Time Range";
			this.Load += new System.EventHandler(this.FDlgTimFlt_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void FDlgTimFlt_Load(object sender, EventArgs e)
		{
			// DateTimePicker throws ArgumentOutOfRangeException for a value before its MinDate, so
			// both fields must be set before ShowDialog.
			dtpMin.Value = p_dtMin;
			dtpMax.Value = p_dtMax;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			p_dtMin = dtpMin.Value;
			p_dtMax = dtpMax.Value;
			this.DialogResult = DialogResult.OK;
		}
	}
}
