/*
 * Builds binary event-log files from records in the st_EVENT_LOG layout, appends the time pair
 * through the main window's WriteTime, and opens them in the event log viewer. The tests check
 * parsing, filtering by kind and by time, copying, refusal of malformed files, the save prompt on
 * closing, the column and CSV options and print paging. Kinds holds six records with different
 * types and sub codes, including an all-0xFF slot that must not become a row. A second class
 * writes the same bytes into a panel fixture's memory folder and runs the upload from the main
 * window.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using Xunit;

namespace PCCP.Tests
{
	public class EvtLogTests
	{
		/// <summary>One record as the panel sends it.</summary>
		static unsafe byte[] Rec(byte type, byte sub, ushort cls, string time, string text)
		{
			// Only the fields the viewer shows are filled in, and the rest of the struct stays
			// zero.
			var r = new st_EVENT_LOG { bType = type, bSub = sub, wClass = cls };
			// The 14-digit string is read as seven two-digit pairs, each stored as BCD;
			// 20231130080000 becomes 20, 23, 11, 30, 08, 00, 00.
			for (int i = 0; i < 7; i++) r.bTime[i] = Module1.ConvIntToBcd(int.Parse(time.Substring(i * 2, 2)));
			// The same ASCII text goes into every text field, which is why each text column of a
			// row reads the same word.
			for (int i = 0; i < text.Length; i++) { r.sClass[i] = (byte)text[i]; r.sStatus[i] = (byte)text[i]; r.sDevMsg[i] = (byte)text[i]; r.sNote[i] = (byte)text[i]; }
			r.sAddress[0] = (byte)'7';
			// sizeof gives the struct's unmanaged size, and Marshal.Copy takes the bytes straight
			// from the local copy, which is why the method is unsafe.
			var a = new byte[sizeof(st_EVENT_LOG)];
			Marshal.Copy((IntPtr)(&r), a, 0, a.Length);
			return a;
		}

		/// <summary>A log file as an upload leaves it: the records, then the times WriteTime prepends.</summary>
		static string MakeLog(params byte[][] recs)
		{
			string file = Path.GetTempFileName();
			// The records are joined end to end with no header.
			File.WriteAllBytes(file, recs.SelectMany(r => r).ToArray());
			using (var s = new FSelFnc())
				Ui.Call(s, "WriteTime", file, new DateTime(2024, 3, 1, 10, 0, 0), new DateTime(2024, 3, 1, 10, 0, 5));
			return file;
		}

		internal static string[] Rows(FEvtLog f)
		{
			// Column 2, the classification text, serves as each row's identity in the assertions.
			return Ui.Get<ListView>(f, "lstEvent").Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text).ToArray();
		}

		static FEvtLog Open(string file)
		{
			var f = new FEvtLog(true) { p_strFile = file };
			f.Show();
			// Pumps pending messages so that work posted while the form was showing runs before
			// the caller reads rows.
			Application.DoEvents();
			return f;
		}

		internal static readonly byte[][] Kinds =
		{
			Rec(0, 0, 0x101, "20231130080000", "Fire"),
			Rec(0, 1, 0x002, "20231231235959", "Verify"),
			Rec(80, 2, 0x205, "20240115120000", "Trouble"),
			Rec(64, 0, 0x300, "20240131000000", "Src40"),
			Rec(96, 3, 0x500, "20240201000000", "Other"),
			Rec(255, 255, 0xFFFF, "99999999999999", ""),
		};

		[Fact]
		public void LoadsAnUploadedLogAndFiltersAlarmTroubleVerify()
		{
			using (var f = Open(MakeLog(Kinds)))
			{
				Assert.Equal(new[] { "Fire", "Verify", "Trouble", "Src40", "Other" }, Rows(f));		// the empty slot is no row
				var row = (ListViewItemEx)Ui.Get<ListView>(f, "lstEvent").Items[2];
				// The row has its number, the time as MM/DD/YYYY, the text columns and address 7
				// from sAddress.
				Assert.Equal(new[] { "3", "01/15/2024 12:00:00", "Trouble", "Trouble", "Trouble", "7", "Trouble" }, row.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
				// The stored fields hold type, sub code and class in decimal, so 0x205 appears as
				// 517.
				Assert.Equal(new[] { "80", "2", "517" }, row.TextItemArray);
				Assert.Equal(new DateTime(2024, 3, 1, 10, 0, 5), Ui.Get<DateTime>(f, "dtTo"));

				// In Kinds, Alarm keeps the type 0 records, Trouble keeps types 80 and 64, and
				// Verify keeps only type 0 with sub code 1.
				Ui.Get<ToolStripButton>(f, "tsbAlarm").PerformClick();
				Assert.Equal(new[] { "Fire", "Verify" }, Rows(f));
				Ui.Get<ToolStripButton>(f, "tsbTrouble").PerformClick();
				Assert.Equal(new[] { "Trouble", "Src40" }, Rows(f));
				Ui.Get<ToolStripButton>(f, "tsbVerify").PerformClick();
				Assert.Equal(new[] { "Verify" }, Rows(f));
				Ui.Get<ToolStripButton>(f, "tsbVerify").PerformClick();		// the active filter stays on
				Assert.True(Ui.Get<ToolStripMenuItem>(f, "tsmVerify").Checked);
				// Closing an uploaded log asks to save, and No discards it.
				Ui.Run(() => f.Close(), d => DialogResult.No);
			}
		}

		[Fact]
		public void CopyPutsTheSelectedRowsOnTheClipboard()
		{
			using (var f = Open(MakeLog(Kinds)))
			{
				var lst = Ui.Get<ListView>(f, "lstEvent");
				// Rows selected out of order are copied in list order, tab separated and each
				// ended by NewLine.
				lst.Items[3].Selected = true;
				lst.Items[1].Selected = true;
				Ui.Get<ToolStripMenuItem>(f, "tsmCopy").PerformClick();
				string copied = "2\t12/31/2023 23:59:59\tVerify\tVerify\tVerify\t7\tVerify" + Environment.NewLine
					+ "4\t01/31/2024 00:00:00\tSrc40\tSrc40\tSrc40\t7\tSrc40" + Environment.NewLine;
				Assert.Equal(copied, Clipboard.GetText());
				lst.SelectedItems.Clear();
				Ui.Get<ToolStripButton>(f, "tsbCopy").PerformClick();
				Assert.Equal(copied, Clipboard.GetText());		// nothing selected: the clipboard stays
				Ui.Run(() => f.Close(), d => DialogResult.No);
			}
		}

		[Fact]
		public void TimeRangeAcrossAYearEndKeepsBothBounds()
		{
			using (var f = Open(MakeLog(Kinds)))
			{
				Ui.Run(() => Ui.Call(f, "tsmChange_Click", null, EventArgs.Empty), d =>
				{
					// The range crosses a year end and should keep Verify, Trouble and Src40 while
					// dropping the earlier and later records.
					Ui.Get<DateTimePicker>(d, "dtpMin").Value = new DateTime(2023, 12, 1);
					Ui.Get<DateTimePicker>(d, "dtpMax").Value = new DateTime(2024, 1, 31);
					Ui.Click(d, "btnOK");
					return DialogResult.OK;
				});
				Assert.Equal(5, Rows(f).Length);		// the range waits for Time Range
				Ui.Get<ToolStripButton>(f, "tsbTime").PerformClick();
				Assert.Equal(new[] { "Verify", "Trouble", "Src40" }, Rows(f));
				Ui.Run(() => f.Close(), d => DialogResult.No);
			}
		}

		[Fact]
		public void RefusesWhatIsNotALog()
		{
			// Four bad files: type 1, sub code 7 under type 80, month 13 in the time, and three
			// bytes that are shorter than a record.
			var bad = new[] { MakeLog(Rec(1, 0, 1, "20240101000000", "x")), MakeLog(Rec(80, 7, 1, "20240101000000", "x")),
				MakeLog(Rec(0, 0, 1, "20241301000000", "x")), MakeLog(new byte[] { 0, 0, 1 }) };
			foreach (string file in bad)
			{
				FEvtLog f = null;
				// The error appears while opening, the list stays empty, and closing neither
				// prompts nor keeps the form open.
				Assert.Equal(new[] { "The file is not an event log." }, Ui.Run(() => f = Open(file)));
				Assert.Empty(Rows(f));
				Assert.Empty(Ui.Run(() => f.Close()));		// nothing to save
				Assert.False(f.Visible);
			}
		}

		[Fact]
		public void ClosingAnUploadedLogAsksToSaveAndSaving()
		{
			string file = MakeLog(Kinds), saved = Path.GetTempFileName();
			using (var f = Open(file))
			{
				// Cancel on the save prompt keeps the viewer open.
				Assert.Equal(new[] { "The event log has been changed.\nWould you like to save the changes?" }, Ui.Run(() => f.Close(), d => DialogResult.Cancel));
				Assert.True(f.Visible);
				// a log with a file name is saved there, without the save dialog (Mono's, closed at once, throws from a thread)
				typeof(FEvtLog).GetField("strFileName", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(f, saved);
				Ui.Run(() => f.Close(), d => DialogResult.Yes);
				Assert.False(f.Visible);
			}
			// The saved copy must match the uploaded file byte for byte, times included.
			Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(saved));
			using (var f = new FEvtLog(false))
			{
				Assert.True((bool)Ui.Call(f, "LoadFile", saved));
				// lstEventAll holds every record row, whatever filter is set.
				Assert.Equal(5, Ui.Get<ListView>(f, "lstEventAll").Items.Count);
			}
		}

		[Fact]
		public void ColumnsAndCsvFollowTheirDialogs()
		{
			string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
			Directory.CreateDirectory(dir);
			using (var f = Open(MakeLog(Kinds)))
			{
				Ui.Get<ToolStripButton>(f, "tsbSelect").PerformClick();
				Ui.Run(() => Ui.Call(f, "tsmDisplay_Click", null, EventArgs.Empty), d =>
				{
					Ui.Get<CheckBox>(d, "chkClass").Checked = false;
					Ui.Click(d, "btnOK");
					return DialogResult.OK;
				});
				var cols = Ui.Get<ListView>(f, "lstEvent").Columns;
				// Unchecking Classification hides column 2 by setting its width to 0, and the
				// other columns stay.
				Assert.Equal(0, cols[2].Width);
				Assert.NotEqual(0, cols[3].Width);

				Ui.Get<ToolStripButton>(f, "tsbAlarm").PerformClick();
				// CSV output of the displayed rows after the Alarm filter gives a header, then
				// Fire and Verify, with every field quoted.
				Ui.Run(() => Ui.Call(f, "tsmPrint_Click", null, EventArgs.Empty), d =>
				{
					Ui.Get<RadioButton>(d, "rdoCsv").Checked = true;
					Ui.Get<RadioButton>(d, "rdoDisp").Checked = true;
					Ui.Get<TextBox>(d, "txtFolder").Text = dir;
					Ui.Click(d, "btnOK");
					return DialogResult.OK;
				});
				var csv = File.ReadAllLines(Path.Combine(dir, "EventLog.csv"));
				Assert.Equal(3, csv.Length);
				Assert.StartsWith("No.,Date / Time (MM/DD/YYYY),Classification,", csv[0]);
				Assert.Equal("\"1\",\"11/30/2023 08:00:00\",\"Fire\",\"Fire\",\"Fire\",\"7\",\"Fire\"", csv[1]);
				Ui.Run(() => f.Close(), d => DialogResult.No);
			}
		}

		[Fact]
		public void PrintsNineteenRowsAPage()
		{
			// Twenty records with seconds 10 to 29 make one row more than a nineteen-row page.
			var recs = Enumerable.Range(0, 20).Select(i => Rec(0, 0, 1, "202401011200" + (i + 10), "Fire")).ToArray();
			using (var f = Open(MakeLog(recs)))
			{
				// Mono prints only on an installed printer, so the pages are drawn as the document would, on a bitmap.
				typeof(FEvtLog).GetField("lstPrint", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(f, Ui.Get<ListView>(f, "lstEventAll"));
				Ui.Call(f, "prtDoc_BeginPrint", null, new PrintEventArgs());
				var page = new PrintPageEventArgs(Graphics.FromImage(new Bitmap(1169, 827)), Rectangle.Empty, Rectangle.Empty, new PageSettings());
				int pages = 1;
				// Each call draws one page and sets HasMorePages; the loop counts the calls until
				// it turns false.
				for (Ui.Call(f, "prtDoc_PrintPage", null, page); page.HasMorePages; pages++)
					Ui.Call(f, "prtDoc_PrintPage", null, page);
				Assert.Equal(2, pages);
				// One Graphics serves every page, so the first matrix element must equal a single
				// 72/25.4 factor.
				Assert.Equal(72F / 25.4F, page.Graphics.Transform.Elements[0], 3);	// not scaled twice
				Ui.Run(() => f.Close(), d => DialogResult.No);
			}
		}
	}

	public class EvtLogUploadTests : IClassFixture<PanelLine>
	{
		public EvtLogUploadTests(PanelLine line)
		{
			// The fixture's Mem folder receives the Kinds bytes as event.log, and the static logon
			// and edit flags are set for the upload path.
			File.WriteAllBytes(Path.Combine(line.Mem, "event.log"), EvtLogTests.Kinds.SelectMany(r => r).ToArray());
			Module1.g_bLogon = true;
			Module1.g_bEditMode = false;
		}

		[Fact]
		public void EventLogListUploadsTheLogAndSavesItOnClosing()
		{
			string saved = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".log");
			FEvtLog log = null;
			string[] rows = null;
			using (var s = new FSelFnc())
			{
				s.Show();
				int n = 0;
				// save is declared before the callback and assigned inside it, because the
				// viewer's save dialog exists only once the viewer has opened.
				Func<Form, DialogResult> save = null;
				var msgs = Ui.Run(() => Ui.Click(s, "btnEvtLogLst"), d =>
				{
					if (!(d is FEvtLog))
						return ++n <= 2 ? DialogResult.Yes : save(d);		// upload, then save on closing
					log = (FEvtLog)d;
					rows = EvtLogTests.Rows(log);
					// The answer for later dialogs is built from the viewer's own save dialog and
					// the target path.
					save = PanelTests.FileAnswer(Ui.Get<SaveFileDialog>(log, "dlgSave"), saved);
					d.BeginInvoke(new Action(d.Close));		// closed outside this tick, which would keep its prompt from being answered
					return DialogResult.None;
				});
				Assert.Equal(new[] { "Upload the event log from the FACP?", "The event log has been changed.\nWould you like to save the changes?" }, msgs);
				log.Dispose();
				s.Close();
			}
			Assert.Equal(new[] { "Fire", "Verify", "Trouble", "Src40", "Other" }, rows);
			Assert.Equal(14 + EvtLogTests.Kinds.Sum(r => r.Length), new FileInfo(saved).Length);		// the times, then the records as sent
		}
	}
}
