using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace PCCP
{
	/// <summary>
	/// The log-on dialog. The typed password must match the stored startup password. Leaving the
	/// dialog without logging on ends the program.
	/// </summary>
	public partial class FStartup : FDlgPassword
	{
		public FStartup()
		{
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			this.Name = "FStartup";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "PCCP Logon";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FStartup_FormClosed);
		}

		unsafe private void btnOK_Click(object sender, EventArgs e)
		{
			string strPass = "";
			int intPortNo = 1;
			int hCom;
			sbyte* chrName = stackalloc sbyte[16];

			if (Module1.CreateDefRegValue() == false || Module1.GetPassword(ref strPass) == false)
			{
				return;
			}
			if (txtPassword.Text == "" || txtPassword.Text != strPass)
			{
				MessageBox.Show("The password is incorrect.", "PCCP", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				txtPassword.SelectAll();
				txtPassword.Focus();
				return;
			}
			Module1.g_bLogon = true;

			// Without a COM port that opens, the program works in edit mode only.
			Module1.GetPortNo(&intPortNo);
			hCom = Module1.CreateFileA(Module1.ConvStrToChr(string.Format("COM{0}", intPortNo), chrName), 0xC0000000u, 0, 0, 3, 0, 0);
			if (hCom == -1)
			{
				Module1.g_bEditMode = true;
			}
			else
			{
				Module1.g_bEditMode = false;
				Module1.CloseHandle(hCom);
			}
			this.DialogResult = DialogResult.OK;
		}

		private void FStartup_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (!Module1.g_bLogon)
			{
				Application.Exit();
			}
		}
	}
}
