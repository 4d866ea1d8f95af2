/*
 * Drives the configuration editor through its controls and its private handlers. It checks that
 * edits on every tab survive a save and a reload, and that saving refuses bad spinner input and
 * moves to the tab that holds it. It also checks that a paste is filtered in the prefix box, that
 * exit prompts only after a change, and that column selection and sorting change the loop and PFC
 * lists. Each test builds its own form, and a test that writes a file uses a fresh temp path that
 * it deletes at the end.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace PCCP.Tests
{
	public class CfgDatEdtTests
	{
		static string TempFile()
		{
			// The GUID in N format is 32 hex digits with no dashes, so tests get separate paths;
			// the path is only named here and no file is created.
			return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".cfg");
		}

		/// <summary>Types into the spinner's edit box, as a user does (no range clamp yet).</summary>
		static void Type(NumericUpDown nud, string text)
		{
			// NumericUpDown.Value throws outside Minimum..Maximum, so the text goes into the child
			// TextBox instead and is left for the editor's own checks on save.
			foreach (Control c in nud.Controls)
				if (c is TextBox) c.Text = text;
		}

		/// <summary>Sets a value on every tab, saves, and reopens it in a new editor.</summary>
		[Fact]
		public void SaveAndReopenKeepsEveryTab()
		{
			string file = TempFile();
			string saved;
			// The first editor fills controls on every tab and in the loop and PFC lists, then
			// saves; the second editor must rebuild them from the file alone.
			using (var f = new FCfgDatEdt())
			{
				f.Show();
				CtrlSystem s = f.ctrlSystem;
				s.txtJobName.Text = "Job A";
				s.cmbOutputStyle.SelectedValue = 3;
				s.chkPreSignal.Checked = true;
				// The spinner is set through Text rather than Value, and the reload compares the
				// same string.
				s.nudPreSignal.Text = "120";
				s.ctrlBlank2.chkBlank.Checked = true;
				s.ctrlBlank2.txtName.Text = "Pump";
				s.ctrlBlank2.cmbType.SelectedValue = 4;
				s.ctrlCross3.chkCross.Checked = true;
				s.ctrlCross3.nudOut2.Text = "998";
				s.ctrlCount5.chkCount.Checked = true;
				s.ctrlCount5.nudCnt.Text = "5";
				s.tabMain.SelectedTab = s.tabPageZone;
				// Zone row 6 is selected first so that the radio button below applies to that row;
				// the reload later reads the choice from the row's second column.
				s.lstZoneSetting.Items[6].Selected = true;
				s.rdoZone60Pulse.Checked = true;
				s.ctrlHoliday4.chkHoliday.Checked = true;
				s.ctrlHoliday4.dtpDate.Value = new DateTime(2008, 12, 25);
				s.chkAle2.Checked = true;
				s.cmbAle2.SelectedValue = 1;
				s.nudUnit.Value = 3;
				s.rdoBaudRate2400.Checked = true;
				((ListViewItemEx)s.lstAux.Items[0])[1] = "203";
				// FindStringExact gives the index of that exact caption, and the reload expects
				// SelectedValue 5 for it.
				s.cmbDetect.SelectedIndex = s.cmbDetect.FindStringExact("Answer after 5 rings");
				// The new loop row has 22 empty subitem texts and two stored fields; the second
				// holds a tab and a backslash, which the tab-separated file format must carry
				// through intact.
				f.ctrlLoop.lstLoop.Items.Add(new ListViewItemEx(new string[22], new[] { "12", "a\tb\\c" }));
				((ListViewItemEx)f.pfcListControl.lstPfc.Items[2])[3] = "5,6,65535,65535,65535,65535,65535,65535,65535,65535,65535,65535,65535,65535";
				// SaveFile is private, so it is called by name; it returns true on success and
				// fills the creation text box, which is checked next.
				Assert.True((bool)Ui.Call(f, "SaveFile", file));
				Assert.NotEqual("", s.txtCreation.Text);
				// GetData captures the whole serialized configuration, so the reloaded editor can
				// be compared in one assertion.
				saved = (string)Ui.Call(f, "GetData");
			}
			// Blank slot 2 is written as class 202, type 4 and name, separated by tabs and ended
			// by CRLF.
			Assert.Contains("Blank2=202\t4\tPump\r\n", File.ReadAllText(file));
			using (var f = new FCfgDatEdt())
			{
				f.Show();
				Assert.True((bool)Ui.Call(f, "LoadFile", file));
				// Equal serialized data shows that the round trip lost and added nothing; the
				// checks that follow show where each value lands.
				Assert.Equal(saved, (string)Ui.Call(f, "GetData"));
				CtrlSystem s = f.ctrlSystem;
				Assert.Equal("Job A", s.txtJobName.Text);
				Assert.Equal(3, s.cmbOutputStyle.SelectedValue);
				// The pre-signal spinner is enabled here because its check box was restored as
				// checked.
				Assert.True(s.nudPreSignal.Enabled);
				Assert.Equal("120", s.nudPreSignal.Text);
				Assert.Equal("Pump", s.ctrlBlank2.txtName.Text);
				// GetBlankTable gives one entry for each of the eight blank slots, and the slots
				// left unchecked are empty.
				Assert.Equal(new[] { "", "202\t4\tPump", "", "", "", "", "", "" }, f.GetBlankTable());
				Assert.Equal("998", s.ctrlCross3.nudOut2.Text);
				Assert.Equal("5", s.ctrlCount5.nudCnt.Text);
				Assert.Equal("60 pulse (Non Silencable)", s.lstZoneSetting.Items[6].SubItems[1].Text);
				// The radio buttons show only the selected zone row, so the row is selected again
				// before they are read.
				s.tabMain.SelectedTab = s.tabPageZone;
				s.lstZoneSetting.Items[6].Selected = true;
				Assert.True(s.rdoZone60Pulse.Checked);
				Assert.Equal(new DateTime(2008, 12, 25), s.ctrlHoliday4.dtpDate.Value);
				Assert.True(s.cmbAle2.Enabled);
				// Three annunciator rows match the unit count of 3 that was set before saving.
				Assert.Equal(3, s.lstAnnunciator.Items.Count);
				Assert.True(s.rdoBaudRate2400.Checked);
				Assert.Equal("203", ((ListViewItemEx)s.lstAux.Items[0])[1]);
				Assert.Equal(5, s.cmbDetect.SelectedValue);
				Assert.Equal("a\tb\\c", ((ListViewItemEx)f.ctrlLoop.lstLoop.Items[0])[1]);
				Assert.StartsWith("5,6,", ((ListViewItemEx)f.pfcListControl.lstPfc.Items[2])[3]);
			}
			File.Delete(file);
		}

		/// <summary>A value beyond its spinner's range, or a required one left blank, is refused on save.</summary>
		[Fact]
		public void SaveRefusesAValueOutOfRange()
		{
			string file = TempFile();
			using (var f = new FCfgDatEdt())
			{
				f.Show();
				// Cross zone 1 is checked first because the save skips the spinners of an
				// unchecked zone, as the later step shows.
				f.ctrlSystem.ctrlCross1.chkCross.Checked = true;
				// 1000 is above this spinner's range; Type lets it in because it does not go
				// through Value.
				Type(f.ctrlSystem.ctrlCross1.nudIn1, "1000");
				bool ok = true;
				// The save must show only the range message, return false, write no file and
				// switch to the Cross tab that holds the field.
				Assert.Equal(new[] { "The value is out of range." }, Ui.Run(() => ok = (bool)Ui.Call(f, "SaveFile", file)));
				Assert.False(ok);
				Assert.False(File.Exists(file));
				Assert.Same(f.ctrlSystem.tabPageCross, f.ctrlSystem.tabMain.SelectedTab);

				// An empty box gives its own message, separate from the one for a value out of
				// range.
				Type(f.ctrlSystem.ctrlCross1.nudIn1, "");
				Assert.Equal(new[] { "Please enter a value." }, Ui.Run(() => ok = (bool)Ui.Call(f, "SaveFile", file)));

				// an unchecked cross zone is not checked
				f.ctrlSystem.ctrlCross1.chkCross.Checked = false;
				// With the cross zone off, pre-signal is the only checked field; 59 is refused and
				// 60 accepted, so 60 is its lowest allowed value.
				f.ctrlSystem.chkPreSignal.Checked = true;
				Type(f.ctrlSystem.nudPreSignal, "59");
				Assert.Single(Ui.Run(() => ok = (bool)Ui.Call(f, "SaveFile", file)));
				Type(f.ctrlSystem.nudPreSignal, "60");
				// No message at all means the save went through and wrote the file, which is
				// deleted after the form closes.
				Assert.Empty(Ui.Run(() => ok = (bool)Ui.Call(f, "SaveFile", file)));
				Assert.True(ok);
			}
			File.Delete(file);
		}

		/// <summary>A paste keeps only the characters the dial prefix box takes.</summary>
		[Fact]
		public void PasteIntoThePrefixKeepsOnlyItsCharacters()
		{
			using (var f = new FCfgDatEdt())
			{
				f.Show();
				TextBoxEx box = f.ctrlSystem.txtPrefix1;
				// From 9,p-1 the comma and the dash are dropped and p is raised, which gives 9P1.
				Clipboard.SetText("9,p-1");
				// Sending the paste message straight to WndProc runs the box's own paste handling
				// without keyboard focus.
				Ui.Call(box, "WndProc", Message.Create(box.Handle, 0x0302, IntPtr.Zero, IntPtr.Zero));	// WM_PASTE
				Assert.Equal("9P1", box.Text);		// the box is upper case
			}
		}

		/// <summary>Exit asks to save only when the data differ from the file; Cancel stays.</summary>
		[Fact]
		public void ExitAsksToSaveOnlyWhenChanged()
		{
			using (var f = new FCfgDatEdt())
			{
				f.Show();
				// Switching tabs without editing must not count as a change.
				f.ctrlSystem.tabMain.SelectedTab = f.ctrlSystem.tabPageCross;
				Application.DoEvents();
				// No prompt and a disposed form mean that exit closed the editor at once.
				Assert.Empty(Ui.Run(() => Ui.Call(f, "tsmExit_Click", null, EventArgs.Empty)));
				Assert.True(f.IsDisposed);
			}
			using (var f = new FCfgDatEdt())
			{
				f.Show();
				f.ctrlSystem.txtJobName.Text = "B";
				// Cancel on the save prompt keeps the form open; a second exit answered No closes
				// it without saving.
				var msgs = Ui.Run(() => Ui.Call(f, "tsmExit_Click", null, EventArgs.Empty), m => DialogResult.Cancel);
				Assert.Equal(new[] { "The configuration data has been changed.\r\nDo you want to save the changes?" }, msgs);
				Assert.False(f.IsDisposed);
				Ui.Run(() => Ui.Call(f, "tsmExit_Click", null, EventArgs.Empty), m => DialogResult.No);
				Assert.True(f.IsDisposed);
			}
		}

		/// <summary>Config. Data Edit opens the editor; the kind is held (bEdit) only while it is open.</summary>
		[Fact]
		public void MainWindowOpensTheEditorWithTheKindHeld()
		{
			// g_bLogon is static and shared by every test that touches Module1; it is set before
			// the main window is built.
			Module1.g_bLogon = true;
			using (var m = new FSelFnc())
			{
				m.Show();
				Form opened = null;
				bool held = false;
				// The callback runs while the editor is open, so the bEdit read there is its value
				// during the editor's lifetime; Cancel then closes the editor.
				Ui.Run(() => Ui.Click(m, "btnCfgDatEdt"), f => { opened = f; held = Ui.Get<bool>(m, "bEdit"); return DialogResult.Cancel; });
				Assert.IsType<FCfgDatEdt>(opened);
				Assert.True(held);
				// Once the editor has closed, the flag must be false again.
				Assert.False(Ui.Get<bool>(m, "bEdit"));
				m.Close();
			}
		}

		/// <summary>Select Column hides the loop columns left unchecked (width 0) and shows them again at their width.</summary>
		[Fact]
		public void SelectColumnHidesAndShowsLoopColumns()
		{
			using (var f = new FCfgDatEdt())
			{
				f.Show();
				ListView.ColumnHeaderCollection cols = f.ctrlLoop.lstLoop.Columns;
				// Clearing the ID, soak and low-temperature options and pressing OK hides those
				// columns by setting their width to 0.
				Ui.Run(() => Ui.Call(f, "tsmSelCol_Click", null, EventArgs.Empty), d => { var c = (FDlgSelCol)d; c.IdChecked = false; c.p_bSoak = false; c.p_bLowTemp = false; return DialogResult.OK; });
				// Column 1 drops to 0 while columns 0, 2 and 3 keep 50, 160 and 160; below,
				// columns 11 and 20 are 0 and columns 10 and 12 stay 60.
				Assert.Equal(new[] { 50, 0, 160, 160 }, new[] { cols[0].Width, cols[1].Width, cols[2].Width, cols[3].Width });
				Assert.Equal(new[] { 60, 0, 60, 0 }, new[] { cols[10].Width, cols[11].Width, cols[12].Width, cols[20].Width });
				// The dialog reopens with the earlier choices, so soak is still off; turning it on
				// brings column 11 back to 60 while column 1 stays hidden.
				Ui.Run(() => Ui.Call(f, "tsmSelCol_Click", null, EventArgs.Empty), d => { Assert.False(((FDlgSelCol)d).p_bSoak); ((FDlgSelCol)d).p_bSoak = true; return DialogResult.OK; });
				Assert.Equal(60, cols[11].Width);
				Assert.Equal(0, cols[1].Width);
			}
		}

		/// <summary>A column click sorts the PFC list on that column; a second click reverses it.</summary>
		[Fact]
		public void ColumnClickSortsAndReverses()
		{
			using (var f = new FCfgDatEdt())
			{
				f.Show();
				// Tab index 2 shows the PFC list before it is sorted.
				Ui.Get<TabControl>(f, "tabEdit").SelectedIndex = 2;
				ListView lst = f.pfcListControl.lstPfc;
				// The handler is called directly for column 0; the first click sorts ascending,
				// which puts Dry1 first and NAC4 at row 6.
				Ui.Call(f, "lstList_ColumnClick", lst, new ColumnClickEventArgs(0));
				Assert.Equal("Dry1", lst.Items[0].Text);
				Assert.Equal("NAC4", lst.Items[6].Text);
				// A second click on the same column reverses the order, so NAC4 moves to the top.
				Ui.Call(f, "lstList_ColumnClick", lst, new ColumnClickEventArgs(0));
				Assert.Equal("NAC4", lst.Items[0].Text);
			}
		}
	}
}
