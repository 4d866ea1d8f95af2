using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace PCCP.Tests
{
	/// <summary>
	/// A serial line made with socat and the panel stand-in on its far end, its memory in a
	/// folder; the program's COM1 is the near end.
	/// </summary>
	public sealed class PanelLine : IDisposable
	{
		public readonly string Dir = Path.Combine(Path.GetTempPath(), "pccp-panel-" + Guid.NewGuid().ToString("N"));
		public string Mem { get { return Path.Combine(Dir, "mem"); } }
		Process socat, panel;

		public PanelLine()
		{
			Directory.CreateDirectory(Mem);
			socat = Process.Start("socat", string.Format("pty,raw,echo=0,link={0}/ttyA pty,raw,echo=0,link={0}/ttyB", Dir));
			for (int i = 0; i < 100 && !File.Exists(Path.Combine(Dir, "ttyB")); i++) Thread.Sleep(50);
			StartPanel();
			Environment.SetEnvironmentVariable("PCCP_COM1", Path.Combine(Dir, "ttyA"));
			Registry.CurrentUser.DeleteSubKeyTree(@"SOFTWARE\BriroVel\PCCP", false);
			Module1.CreateDefRegValue();
		}

		public void StartPanel()
		{
			panel = Process.Start("mono", string.Format("{0} {1}/ttyB {2}", Path.GetFullPath("../panel/Panel.exe"), Dir, Mem));
		}

		public void StopPanel()
		{
			panel.Kill();
			panel.WaitForExit();
		}

		public void Dispose()
		{
			StopPanel();
			socat.Kill();
			socat.WaitForExit();
			Directory.Delete(Dir, true);
		}
	}

	public class PanelTests : IClassFixture<PanelLine>
	{
		readonly PanelLine line;

		public PanelTests(PanelLine line)
		{
			this.line = line;
			Module1.g_bLogon = true;
			Module1.g_bEditMode = false;
		}

		static FSelFnc Open()
		{
			var f = new FSelFnc();
			f.Show();
			return f;
		}

		string Temp(string name, int size)
		{
			string path = Path.Combine(line.Dir, name);
			File.WriteAllBytes(path, Enumerable.Range(0, size).Select(i => (byte)(i * 7)).ToArray());
			return path;
		}

		static string[] Log(FSelFnc f)
		{
			return Ui.Get<ListBox>(f, "listBox1").Items.Cast<string>().ToArray();
		}

		/// <summary>Types the name into the file dialog and presses its Open or Save button; other dialogs go to other.</summary>
		static Func<Form, DialogResult> FileAnswer(FileDialog dlg, string name, Func<Form, DialogResult> other = null)
		{
			return form =>
			{
				if (other != null && !form.GetType().FullName.Contains("CommonDialog"))
					return other(form);
				Func<string, object> field = n => typeof(FileDialog).GetField(n, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dlg);
				((ComboBox)field("fileNameComboBox")).Text = name;
				((Button)field("openSaveButton")).PerformClick();
				return form.DialogResult;
			};
		}

		[Fact]
		public void ConfigDownloadThenUploadGiveTheSameBytes()
		{
			string src = Temp("cfg.dat", 3 * 1024 + 100), back = Path.Combine(line.Dir, "back.dat");
			using (var f = Open())
			{
				Assert.Empty(Ui.Run(() => Ui.Click(f, "btnDwnCfgDat"), FileAnswer(Ui.Get<OpenFileDialog>(f, "dlgOpen"), src)));
				Assert.Equal(File.ReadAllBytes(src), File.ReadAllBytes(Path.Combine(line.Mem, "config.dat")));
				Assert.Empty(Ui.Run(() => Ui.Click(f, "btnUpCfgDat"), FileAnswer(Ui.Get<SaveFileDialog>(f, "dlgSave"), back)));
				Assert.Equal(File.ReadAllBytes(src), File.ReadAllBytes(back));
				Assert.Equal(new[] { "Download Config. Data", "Completed.", "Upload Config. Data", "Completed." }, Log(f));
				Assert.True(Ui.Get<GroupBox>(f, "groupBox1").Enabled);
				f.Close();
			}
		}
	}
}
