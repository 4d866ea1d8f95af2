/*
 * Lets the user choose which columns the event log list shows. The caller sets the five p_b flags
 * before ShowDialog, the Load handler copies them into the check boxes, and OK copies the boxes
 * back and closes with DialogResult.OK. Cancel never touches the flags, so the caller should read
 * them only after an OK result.
 */
using System;
using System.Windows.Forms;

namespace PCCP
{
	/// <summary>
	/// The columns of the event log list that Select Item shows.
	/// </summary>
	public partial class FDlgSelColEvt : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.CheckBox chkDayTime;
		private System.Windows.Forms.CheckBox chkClass;
		private System.Windows.Forms.CheckBox chkStatus;
		private System.Windows.Forms.CheckBox chkDevMsg;
		private System.Windows.Forms.CheckBox chkAddress;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.ComponentModel.IContainer components = null;
		public bool p_bDayTime;
		public bool p_bClass;
		public bool p_bStatus;
		public bool p_bDevMsg;
		public bool p_bAddress;

		public FDlgSelColEvt()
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
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.chkDayTime = new System.Windows.Forms.CheckBox();
			this.chkClass = new System.Windows.Forms.CheckBox();
			this.chkStatus = new System.Windows.Forms.CheckBox();
			this.chkDevMsg = new System.Windows.Forms.CheckBox();
			this.chkAddress = new System.Windows.Forms.CheckBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.chkDayTime);
			this.groupBox1.Controls.Add(this.chkClass);
			this.groupBox1.Controls.Add(this.chkStatus);
			this.groupBox1.Controls.Add(this.chkDevMsg);
			this.groupBox1.Controls.Add(this.chkAddress);
			this.groupBox1.Location = new System.Drawing.Point(12, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(200, 148);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Column Item";
			// 
			// chkDayTime
			// 
			this.chkDayTime.AutoSize = true;
			this.chkDayTime.Location = new System.Drawing.Point(16, 20);
			this.chkDayTime.Name = "chkDayTime";
			this.chkDayTime.TabIndex = 0;
			this.chkDayTime.Text = "Date / Time";
			this.chkDayTime.UseVisualStyleBackColor = true;
			// 
			// chkClass
			// 
			this.chkClass.AutoSize = true;
			this.chkClass.Location = new System.Drawing.Point(16, 44);
			this.chkClass.Name = "chkClass";
			this.chkClass.TabIndex = 1;
			this.chkClass.Text = "Classification";
			this.chkClass.UseVisualStyleBackColor = true;
			// 
			// chkStatus
			// 
			this.chkStatus.AutoSize = true;
			this.chkStatus.Location = new System.Drawing.Point(16, 68);
			this.chkStatus.Name = "chkStatus";
			this.chkStatus.TabIndex = 2;
			this.chkStatus.Text = "Status";
			this.chkStatus.UseVisualStyleBackColor = true;
			// 
			// chkDevMsg
			// 
			this.chkDevMsg.AutoSize = true;
			this.chkDevMsg.Location = new System.Drawing.Point(16, 92);
			this.chkDevMsg.Name = "chkDevMsg";
			this.chkDevMsg.TabIndex = 3;
			this.chkDevMsg.Text = "Device Message";
			this.chkDevMsg.UseVisualStyleBackColor = true;
			// 
			// chkAddress
			// 
			this.chkAddress.AutoSize = true;
			this.chkAddress.Location = new System.Drawing.Point(16, 116);
			this.chkAddress.Name = "chkAddress";
			this.chkAddress.TabIndex = 4;
			this.chkAddress.Text = "Address";
			this.chkAddress.UseVisualStyleBackColor = true;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(56, 168);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 24);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(137, 168);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 24);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// FDlgSelColEvt
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(224, 204);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FDlgSelColEvt";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Column Item Change";
			this.Load += new System.EventHandler(this.FDlgSelColEvt_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void FDlgSelColEvt_Load(object sender, EventArgs e)
		{
			chkDayTime.Checked = p_bDayTime;
			chkClass.Checked = p_bClass;
			chkStatus.Checked = p_bStatus;
			chkDevMsg.Checked = p_bDevMsg;
			chkAddress.Checked = p_bAddress;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			p_bDayTime = chkDayTime.Checked;
			p_bClass = chkClass.Checked;
			p_bStatus = chkStatus.Checked;
			p_bDevMsg = chkDevMsg.Checked;
			p_bAddress = chkAddress.Checked;
			// btnOK has no DialogResult of its own, so this assignment is what closes the modal
			// form; without it the dialog would stay open after OK.
			this.DialogResult = DialogResult.OK;
		}
	}
}
