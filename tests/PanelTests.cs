/*
 * Runs the program's serial jobs against a panel program across a pair of pseudo-terminals made by
 * socat. The class fixture PanelLine is built once for all tests. It creates a temporary folder,
 * joins the two terminals, starts the panel process on the far end, points PCCP_COM1 at the near
 * end and resets the stored settings to their defaults. Most tests drive FSelFnc through its
 * buttons or its RunJob method, then compare the files in the panel's memory folder and the
 * window's log. The rest call private framing methods through reflection on an RS232C struct held
 * on the stack.
 */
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
		/// <summary>
		/// Each fixture gets its own folder from a new GUID, so runs do not share terminals or
		/// memory files.
		/// </summary>
		public readonly string Dir = Path.Combine(Path.GetTempPath(), "pccp-panel-" + Guid.NewGuid().ToString("N"));
		public string Mem { get { return Path.Combine(Dir, "mem"); } }
		Process socat, panel;

		public PanelLine()
		{
			Directory.CreateDirectory(Mem);
			// Two raw pseudo-terminals without echo, linked as ttyA and ttyB inside Dir; bytes
			// written to one are read from the other.
			socat = Process.Start("socat", string.Format("pty,raw,echo=0,link={0}/ttyA pty,raw,echo=0,link={0}/ttyB", Dir));
			// Waits up to 100 × 50 ms = 5 s for socat to create the ttyB link, then goes on even
			// if it has not.
			for (int i = 0; i < 100 && !File.Exists(Path.Combine(Dir, "ttyB")); i++) Thread.Sleep(50);
			StartPanel();
			Environment.SetEnvironmentVariable("PCCP_COM1", Path.Combine(Dir, "ttyA"));
			// Passing false makes the delete succeed when the key is missing; CreateDefRegValue
			// then writes the defaults.
			Registry.CurrentUser.DeleteSubKeyTree(@"SOFTWARE\BriroVel\PCCP", false);
			Module1.CreateDefRegValue();
		}

		public void StartPanel()
		{
			// Panel.exe is found relative to the working directory; it gets the far terminal and
			// the memory folder.
			panel = Process.Start("mono", string.Format("{0} {1}/ttyB {2}", Path.GetFullPath("../panel/Panel.exe"), Dir, Mem));
		}

		public void StopPanel()
		{
			// Waiting for the exit lets StartPanel open the terminal again straight away.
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

	public unsafe class PanelTests : IClassFixture<PanelLine>
	{
		readonly PanelLine line;

		/// <summary>
		/// xUnit builds this class for each test, so every test starts logged on and out of edit
		/// mode.
		/// </summary>
		public PanelTests(PanelLine line)
		{
			this.line = line;
			Module1.g_bLogon = true;
			Module1.g_bEditMode = false;
		}

		/// <summary>Runs body on a shown main window and closes it, which stops its worker.</summary>
		static void WithForm(Action<FSelFnc> body)
		{
			var f = new FSelFnc();
			f.Show();
			try { body(f); }
			finally { f.Close(); }
		}

		/// <summary>
		/// These delegate types match the private methods' pointer signatures, so Fn can bind to
		/// them.
		/// </summary>
		delegate int RsFunc(RS232C* p);
		delegate void RsAction(RS232C* p);
		delegate void FrameFunc(RS232C* p, byte seq, byte cmd, byte* data, int len);

		static T Fn<T>(object o, string name) where T : Delegate
		{
			return (T)o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).CreateDelegate(typeof(T), o);
		}

		string Temp(string name, int size)
		{
			string path = Path.Combine(line.Dir, name);
			// Byte i is i × 7 truncated to a byte (index 37 gives 259, stored as 3), so the
			// content is not uniform and changed offsets show up.
			File.WriteAllBytes(path, Enumerable.Range(0, size).Select(i => (byte)(i * 7)).ToArray());
			return path;
		}

		static string[] Log(FSelFnc f)
		{
			return Ui.Get<ListBox>(f, "listBox1").Items.Cast<string>().ToArray();
		}

		/// <summary>Types the name into the file dialog and presses its Open or Save button; other dialogs go to other.</summary>
		internal static Func<Form, DialogResult> FileAnswer(FileDialog dlg, string name, Func<Form, DialogResult> other = null)
		{
			return form =>
			{
				// Forms whose type name lacks "CommonDialog" are passed to other; with no other,
				// every form is treated as the file dialog.
				if (other != null && !form.GetType().FullName.Contains("CommonDialog"))
					return other(form);
				// Writes the name into the file dialog's private name box and presses its private
				// Open/Save button; the form's result is then whatever the button set.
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
			WithForm(f =>
			{
				Assert.Empty(Ui.Run(() => Ui.Click(f, "btnDwnCfgDat"), FileAnswer(Ui.Get<OpenFileDialog>(f, "dlgOpen"), src)));
				Assert.Equal(File.ReadAllBytes(src), File.ReadAllBytes(Path.Combine(line.Mem, "config.dat")));
				Assert.Empty(Ui.Run(() => Ui.Click(f, "btnUpCfgDat"), FileAnswer(Ui.Get<SaveFileDialog>(f, "dlgSave"), back)));
				Assert.Equal(File.ReadAllBytes(src), File.ReadAllBytes(back));
				Assert.Equal(new[] { "Download Config. Data", "Completed.", "Upload Config. Data", "Completed." }, Log(f));
				// The group of job buttons is enabled again after both jobs.
				Assert.True(Ui.Get<GroupBox>(f, "groupBox1").Enabled);
			});
		}

		static Func<Form, DialogResult> Password(string pass)
		{
			return form =>
			{
				// Only the password dialog gets the text; any other form is answered OK.
				if (form is FDlgPassword)
					Ui.Get<TextBox>(form, "txtPassword").Text = pass;
				return DialogResult.OK;
			};
		}

		[Fact]
		public void ProgramDownloadNeedsTheProgramPassword()
		{
			string prg = Temp("prg.bin", 5000), stored = Path.Combine(line.Mem, "program.bin");
			WithForm(f =>
			{
				// A wrong program password shows the message and stops the job before anything is
				// sent or logged.
				Assert.Equal(new[] { "The password is incorrect." }, Ui.Run(() => Ui.Click(f, "btnDwnOpePrg"), Password("1234")));
				Assert.False(File.Exists(stored));
				Assert.Empty(Log(f));

				// Password answers the password dialog, and FileAnswer answers the file dialog
				// that follows.
				Assert.Empty(Ui.Run(() => Ui.Click(f, "btnDwnOpePrg"), FileAnswer(Ui.Get<OpenFileDialog>(f, "dlgOpen"), prg, Password("0000000000"))));
				Assert.Equal(File.ReadAllBytes(prg), File.ReadAllBytes(stored));
				string[] log = Log(f);
				Assert.StartsWith("Version: PRG 0000000 0000", log[2]);
				Assert.Contains("Writing 10/10", log);
				Assert.StartsWith("Version: PRG 0005000", log.Last());
			});
		}

		[Fact]
		public void LogUploadsBringThePanelsLogsAndAForcedEndDropsTheFile()
		{
			string evt = Path.Combine(line.Dir, "evt.log"), mnt = Path.Combine(line.Dir, "mnt.log");
			File.Copy(Temp("e", 2048), Path.Combine(line.Mem, "event.log"), true);
			File.Copy(Temp("m", 100), Path.Combine(line.Mem, "mainte.log"), true);
			WithForm(f =>
			{
				// RunJob returns 1 for a completed upload; jobs 6 and 5 copy the panel's event and
				// maintenance logs into the given files.
				Assert.Equal(1, Ui.Call(f, "RunJob", 6, evt));
				Assert.Equal(1, Ui.Call(f, "RunJob", 5, mnt));
				Assert.Equal(File.ReadAllBytes(Path.Combine(line.Mem, "event.log")), File.ReadAllBytes(evt));
				Assert.Equal(File.ReadAllBytes(Path.Combine(line.Mem, "mainte.log")), File.ReadAllBytes(mnt));

				File.Delete(Path.Combine(line.Mem, "event.log"));		// the panel answers 'P'
				// RunJob returns 3 for a job the panel ends, and the partly written file is
				// removed.
				Assert.Equal(3, Ui.Call(f, "RunJob", 6, evt));
				Assert.False(File.Exists(evt));
				Assert.Equal("Ended by the FACP.", Log(f).Last());
			});
		}

		[Fact]
		public void WithThePanelStoppedAJobAbortsAndTheWindowStaysUsable()
		{
			string src = Temp("cfg2.dat", 10);
			WithForm(f =>
			{
				// The panel is started again in finally, so later tests have one even if the job
				// throws.
				line.StopPanel();
				try
				{
					Assert.Empty(Ui.Run(() => Ui.Click(f, "btnDwnCfgDat"), FileAnswer(Ui.Get<OpenFileDialog>(f, "dlgOpen"), src)));
				}
				finally
				{
					line.StartPanel();
				}
				Assert.Equal(new[] { "Download Config. Data", "Abnormal Abort !" }, Log(f));
				Assert.Equal(4, Module1.CcComMg->iState);		// the retry limit
				Assert.True(Ui.Get<GroupBox>(f, "groupBox1").Enabled);
				// Once the panel is running again the same window completes a job, so the abort
				// left no stuck state.
				Assert.Equal(1, Ui.Call(f, "RunJob", 4, ""));
			});
		}

		[Fact]
		public void WithoutAPortTheJobsSaySoAndDoNothing()
		{
			// In edit mode there is no port, so each button shows one message and opens no file
			// dialog; the count of 3 proves that.
			Module1.g_bEditMode = true;
			WithForm(f =>
			{
				int forms = 0;
				foreach (string b in new[] { "btnUpCfgDat", "btnDwnCfgDat", "btnDwnOpePrg" })
					Assert.Equal(new[] { "COM port is not available." }, Ui.Run(() => Ui.Click(f, b), form => { forms++; return DialogResult.OK; }));
				Assert.Equal(3, forms);
				Assert.Empty(Log(f));
			});
		}

		/// <summary>
		/// 0x02, 0x03 and 0x1A inside a frame go out escaped and come back as they were; a wrong
		/// sequence byte gives -4 and a wrong CRC -3, which wins.
		/// </summary>
		[Fact]
		public unsafe void FramesEscapeAndFormatCheckFindsSequenceAndCrcFaults()
		{
			WithForm(f =>
			{
				RS232C rs = new RS232C();
				RS232C* p = &rs;
				byte* data = stackalloc byte[] { 0x02, 0x03, 0x1A, 0x41 };
				// Frame with sequence 0x40, command 0x42 and four data bytes, three of which need
				// escaping.
				Fn<FrameFunc>(f, "FrameMakeProcess")(p, 0x40, 0x42, data, 4);
				// Copying the sent frame into the receive buffer loops it back for FormatCheck.
				Module1.memcpy(p->sRecvData, p->sSendData, (uint)p->iSendLength);
				p->iRecvLength = p->iSendLength;
				// Each of 0x02, 0x03 and 0x1A goes out as 0x1A and then its bitwise complement
				// (0x02 becomes 0xFD), 0x41 goes out as is, and 0x03 ends the frame.
				Assert.Equal(new byte[] { 0x42, 0x1A, 0xFD, 0x1A, 0xFC, 0x1A, 0xE5, 0x41, 0x03 }, Enumerable.Range(p->iSendLength - 9, 9).Select(i => p->sSendData[i]));

				p->iPacketSeqNo = 0x40;
				Assert.Equal(1, Fn<RsFunc>(f, "FormatCheck")(p));
				// From offset 4, the check leaves the unescaped data and the closing 0x03, nine
				// bytes in all.
				Assert.Equal(new byte[] { 0x02, 0x03, 0x1A, 0x41, 0x03 }, Enumerable.Range(4, 5).Select(i => p->sOrigRcvData[i]));
				Assert.Equal(9, p->iRecvHkDataLength);
				p->iPacketSeqNo = 0x41;
				Assert.Equal(-4, Fn<RsFunc>(f, "FormatCheck")(p));
				// Changing 0x41 to 0x42 breaks the CRC while the sequence is still wrong, and -3
				// comes back, so the CRC fault is reported first.
				p->sRecvData[p->iRecvLength - 2] = 0x42;
				Assert.Equal(-3, Fn<RsFunc>(f, "FormatCheck")(p));
			});
		}

		/// <summary>The panel NACKs a frame whose CRC fails; the backup goes again and is acknowledged.</summary>
		[Fact]
		public unsafe void ANackedFrameIsSentAgainFromTheBackup()
		{
			WithForm(f =>
			{
				RS232C rs = new RS232C();
				RS232C* p = &rs;
				sbyte* name = stackalloc sbyte[8];
				COMMTIMEOUTS to = new COMMTIMEOUTS { ReadTotalTimeoutConstant = 500 };
				// 0xC0000000 asks for read and write access and 3 opens the existing port; the
				// read times out after 500 ms.
				p->iComFileHandle = Module1.CreateFileA(Module1.ConvStrToChr("COM1", name), 0xC0000000u, 0, 0, 3, 0, 0);
				Module1.SetCommTimeouts(p->iComFileHandle, &to);
				Fn<RsAction>(f, "GetNewSidProcess")(p);
				Fn<FrameFunc>(f, "FrameMakeProcess")(p, (byte)p->iPacketSeqNo, 0x5A, null, 0);
				// The backup is taken before one bit of the sent frame is flipped, so the resend
				// carries a correct CRC.
				Module1.memcpy(p->sSendBackup, p->sSendData, (uint)p->iSendLength);
				p->iSendBackupLength = p->iSendLength;
				p->sSendData[p->iSendLength - 2] ^= 0x01;
				Fn<RsAction>(f, "SendProcess")(p);

				p->iSubState = 27;
				Module1.CcComMg->iAppliInfo = 4;
				// The wait sees the NACK, resends the backup, counts one retry and returns 1 once
				// the resend is acknowledged.
				Assert.Equal(1, Fn<RsFunc>(f, "DownUpLoadRecvWait")(p));
				Assert.Equal(1, p->iCommandRetryCnt);
				Assert.Equal(1, Module1.CcComMg->iState);
				Module1.CloseHandle(p->iComFileHandle);
			});
		}
	}
}
