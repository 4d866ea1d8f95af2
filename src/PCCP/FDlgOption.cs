/*
 * Load fills the port list through Module1.AddCmbPortNo and preselects the stored port only when
 * Module1.GetPortNo succeeds. OK saves the port first and then each non-empty password, in that
 * order, and closes only if every save succeeds.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace PCCP
{
	/// <summary>
	/// The COM port and the two passwords. A password box left empty keeps the stored password.
	/// </summary>
	public partial class FDlgOption : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cmbPort;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtPassword;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtPasswordPrg;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.ComponentModel.IContainer components = null;

		public FDlgOption()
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
			this.cmbPort = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtPasswordPrg = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(56, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "COM Port";
			// 
			// cmbPort
			// 
			this.cmbPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPort.FormattingEnabled = true;
			this.cmbPort.Location = new System.Drawing.Point(152, 12);
			this.cmbPort.Name = "cmbPort";
			this.cmbPort.Size = new System.Drawing.Size(100, 20);
			this.cmbPort.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 44);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(120, 12);
			this.label2.TabIndex = 2;
			this.label2.Text = "New Startup Password";
			// 
			// txtPassword
			// 
			this.txtPassword.Location = new System.Drawing.Point(152, 40);
			this.txtPassword.MaxLength = 10;
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(100, 19);
			this.txtPassword.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 72);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(120, 12);
			this.label3.TabIndex = 4;
			this.label3.Text = "New Program Password";
			// 
			// txtPasswordPrg
			// 
			this.txtPasswordPrg.Location = new System.Drawing.Point(152, 68);
			this.txtPasswordPrg.MaxLength = 10;
			this.txtPasswordPrg.Name = "txtPasswordPrg";
			this.txtPasswordPrg.PasswordChar = '*';
			this.txtPasswordPrg.Size = new System.Drawing.Size(100, 19);
			this.txtPasswordPrg.TabIndex = 5;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(96, 100);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 24);
			this.btnOK.TabIndex = 6;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(177, 100);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 24);
			this.btnCancel.TabIndex = 7;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// FDlgOption
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(268, 136);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.txtPasswordPrg);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.txtPassword);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.cmbPort);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FDlgOption";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Option";
			this.Load += new System.EventHandler(this.FDlgOption_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		unsafe private void FDlgOption_Load(object sender, EventArgs e)
		{
			int intPortNo = 1;

			Module1.AddCmbPortNo(cmbPort);
			if (Module1.GetPortNo(&intPortNo))
			{
				cmbPort.SelectedValue = intPortNo;
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// Each failed save returns with the dialog still open. Anything saved before it stays
			// saved, so a failed program password leaves the new port and the new startup password
			// in place.
			if (Module1.SetPortNo((int) cmbPort.SelectedValue) == false)
			{
				return;
			}
			if (txtPassword.Text != "" && Module1.SetPassword(txtPassword.Text) == false)
			{
				return;
			}
			if (txtPasswordPrg.Text != "" && Module1.SetPasswordPrg(txtPasswordPrg.Text) == false)
			{
				return;
			}
			this.DialogResult = DialogResult.OK;
		}
	}
}
