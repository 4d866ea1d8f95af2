/*
 * Checks the logon form and the options dialog against settings deleted by FreshRegistry, which
 * also clears the logon and edit-mode flags so that earlier tests cannot leak into these.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace PCCP.Tests
{
	public class StartupTests
	{
		static void FreshRegistry()
		{
			Registry.CurrentUser.DeleteSubKeyTree(@"SOFTWARE\BriroVel\PCCP", false);
			Module1.g_bLogon = false;
			Module1.g_bEditMode = false;
		}

		[Fact]
		public void LogOnRefusesAWrongPasswordAndTakesTheDefault()
		{
			FreshRegistry();
			// No port exists at this path, so a successful logon falls back to edit mode.
			Environment.SetEnvironmentVariable("PCCP_COM1", "/nonexistent/tty");
			using (var f = new FStartup())
			{
				f.Show();
				Ui.Get<TextBox>(f, "txtPassword").Text = "1234";
				var msgs = Ui.Run(() => Ui.Click(f, "btnOK"));
				Assert.Equal(new[] { "The password is incorrect." }, msgs);
				Assert.False(Module1.g_bLogon);
				Assert.True(f.Visible);

				// An empty box is refused with a single message, whatever its text.
				Ui.Get<TextBox>(f, "txtPassword").Text = "";
				Assert.Single(Ui.Run(() => Ui.Click(f, "btnOK")));
				Assert.False(Module1.g_bLogon);

				// After the reset, the default password is stored and the logon succeeds.
				Ui.Get<TextBox>(f, "txtPassword").Text = "0000000000";
				Assert.Empty(Ui.Run(() => Ui.Click(f, "btnOK")));
				Assert.True(Module1.g_bLogon);
				Assert.True(Module1.g_bEditMode);		// no port at that path
				Assert.Equal(DialogResult.OK, f.DialogResult);
			}
		}

		[Fact]
		public unsafe void OptionStoresThePortAndBothPasswords()
		{
			FreshRegistry();
			Module1.CreateDefRegValue();
			using (var f = new FDlgOption())
			{
				f.Show();
				Ui.Get<ComboBox>(f, "cmbPort").SelectedValue = 3;
				Ui.Get<TextBox>(f, "txtPassword").Text = "1111";
				Ui.Get<TextBox>(f, "txtPasswordPrg").Text = "2222";
				Ui.Click(f, "btnOK");
			}
			int port = 0;
			string pass = "", prg = "";
			// GetPortNo writes the port number through the pointer and returns true when it is
			// found.
			Assert.True(Module1.GetPortNo(&port));
			Assert.True(Module1.GetPassword(ref pass));
			Assert.True(Module1.GetPasswordPrg(ref prg));
			Assert.Equal(3, port);
			Assert.Equal("1111", pass);
			Assert.Equal("2222", prg);
			// stored encrypted, not as typed
			using (var k = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\BriroVel\PCCP\PASSWORD"))
				Assert.NotEqual("1111", (string)k.GetValue("STARTUP"));

			// an empty box keeps the stored password
			using (var f = new FDlgOption())
			{
				f.Show();
				// Reopening the dialog shows the stored port 3; its password boxes are left empty.
				Assert.Equal(3, (int)Ui.Get<ComboBox>(f, "cmbPort").SelectedValue);
				Ui.Click(f, "btnOK");
			}
			Assert.True(Module1.GetPassword(ref pass));
			Assert.Equal("1111", pass);
		}
	}
}
