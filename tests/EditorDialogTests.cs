/*
 * Tests the device dialogs behind the editor's lists. It covers the PFC and auxiliary dialogs'
 * rules for accepting a class and how the class enables their inputs, and the annunciator line
 * dialog together with the window dialog it opens. It ends by checking how dialog results reach
 * editor rows and survive a save and a reload. Dialogs are built on the shared Blank table, whose
 * slots give classes 201 and 202 their types, and properties are set directly in place of user
 * input. Modal dialogs are answered by callbacks that set properties and return OK or Cancel, and
 * Row compares visible subitems followed by stored fields.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PCCP.Tests
{
	public class EditorDialogTests
	{
		// Blank1 is a suppression-type (6) class 201, Blank2 another output type.
		static readonly string[] Blank = { "201\t6\tFoam", "202\t7\tBeacon", "", "", "", "", "", "" };

		/// <summary>
		/// Builds an array of n entries filled with 65535 and writes the given zones over its
		/// start; Zones(14, 4, 8) gives 4 and 8 followed by twelve 65535 entries, and CopyTo throws
		/// if more than n zones are given.
		/// </summary>
		static int[] Zones(int n, params int[] z)
		{
			var a = Enumerable.Repeat(65535, n).ToArray();
			z.CopyTo(a, 0);
			return a;
		}

		/// <summary>
		/// Each tuple holds the output style, the suppression outputs already counted, the class to
		/// set, and whether OK must accept it. With style 1 and one output counted, class 40 and
		/// blank 201 (type 6) are refused and blank 202 is taken; with none counted, 41 passes;
		/// style 2 takes 40 with two counted and refuses it with three.
		/// </summary>
		[Fact]
		public void PfcDialogRefusesASuppressionOutputBeyondTheStylesLimit()
		{
			// output style 1 allows one suppression output, style 2 three
			foreach (var c in new[] { (1, 1, 40, false), (1, 1, 201, false), (1, 1, 202, true), (1, 0, 41, true), (2, 2, 40, true), (2, 3, 40, false) })
				using (var f = new FDlgDevSetPfc(Blank))
				{
					// g_intOutput is static, so each case sets it before its dialog is shown.
					Module1.g_intOutput = c.Item1;
					f.g_intAddress = 5;
					f.g_intSuppCnt = c.Item2;
					f.p_intClass = c.Item3;
					f.Show();
					var msgs = Ui.Run(() => Ui.Click(f, "btnOK"));
					// A refused class shows one message and leaves DialogResult at None, which
					// keeps the dialog open.
					Assert.Equal(c.Item4 ? new string[0] : new[] { "This classification is not acceptable." }, msgs);
					Assert.Equal(c.Item4 ? DialogResult.OK : DialogResult.None, f.DialogResult);
				}
		}

		/// <summary>
		/// Setting p_intClass runs the dialog's enabling logic at once, even though these dialogs
		/// are never shown.
		/// </summary>
		[Fact]
		public void EnableParamLeavesAStatusClassWithoutZonesTimesOrDrill()
		{
			using (var f = new FDlgDevSetPfc(Blank))
			{
				// The zone box checked under class 35 is cleared when class 48 disables zones, so
				// the first stored zone goes back to 65535.
				f.p_intClass = 35;
				Ui.Get<CheckBox>(f, "chkActZone1").Checked = true;
				f.p_intClass = 48;		// Fire Alarm Status
				foreach (var n in new[] { "chkActZone1", "chkActZone14", "chkDrill", "chkPreSig" })
					Assert.False(Ui.Get<Control>(f, n).Enabled, n);
				Assert.False(Ui.Get<Control>(f, "nudSoak").Enabled);
				Assert.Equal(65535, f.p_intActZone[0]);
				// For a status class the messages and the normal-on and disable options stay
				// usable.
				foreach (var n in new[] { "txtDevMsg1", "txtDevMsg2", "chkNormalOn", "chkDisable" })
					Assert.True(Ui.Get<Control>(f, n).Enabled, n);
				f.p_intClass = 202;		// a blank class takes zones
				Assert.True(Ui.Get<Control>(f, "chkActZone14").Enabled);
				Assert.True(Ui.Get<Control>(f, "nudDelay").Enabled);
			}
			using (var f = new FDlgAuxSet(Blank))
			{
				// Power setting 3 is the Programmable one, the only one under which the class is
				// applied.
				f.p_intAuxPower = 3;
				f.p_intAuxClass = 56;
				Assert.False(Ui.Get<Control>(f, "chkActZone1").Enabled);
				Assert.True(Ui.Get<Control>(f, "txtDevMsg1").Enabled);
				f.p_intAuxClass = 40;		// a release soaks for at least a second
				Assert.True(Ui.Get<Control>(f, "chkActZone1").Enabled);
				// The soak value is raised to 1 to meet the new minimum.
				Assert.Equal(1, f.p_intSoak);
				f.p_intAuxClass = 34;
				// Another class lowers the spinner's minimum back to 0.
				Assert.Equal(0, (int)Ui.Get<NumericUpDown>(f, "nudSoak").Minimum);
			}
		}

		[Fact]
		public void AuxDialogNeedsAClassOnlyForTheProgrammableSetting()
		{
			using (var f = new FDlgAuxSet(Blank))
			{
				f.Show();
				f.p_intAuxPower = 3;
				// Under the programmable setting, OK without a class shows an error and leaves the
				// dialog open.
				Assert.Equal(new[] { "Classification is not selected" }, Ui.Run(() => Ui.Click(f, "btnOK")));
				Assert.Equal(DialogResult.None, f.DialogResult);
				f.p_intAuxClass = 201;
				f.p_intAuxPower = 1;		// a fixed setting drops the class
				// The class is reset to 255, which is no class, and the class combo is disabled.
				Assert.Equal(255, f.p_intAuxClass);
				Assert.False(Ui.Get<Control>(f, "cmbClass").Enabled);
				Assert.Empty(Ui.Run(() => Ui.Click(f, "btnOK")));
				Assert.Equal(DialogResult.OK, f.DialogResult);
				f.p_intAuxPower = 3;		// back again, the first class opens its inputs
				// Choosing index 0 under the programmable setting enables the message boxes again.
				Ui.Get<ComboBox>(f, "cmbClass").SelectedIndex = 0;
				Assert.True(Ui.Get<Control>(f, "txtDevMsg1").Enabled);
			}
		}

		[Fact]
		public void AnnunciatorWindowSetThroughFDlgAnnWinReachesTheLineRow()
		{
			// The line dialog keeps one tab-separated record per window, reached through its
			// indexer; double-clicking a row opens FDlgAnnWin and writes the result back to both
			// the row and the record.
			using (var f = new FDlgAnnLine())
			{
				f.g_intLineNo = 1;
				f.p_intId = 1;
				f.Show();
				var lst = Ui.Get<ListView>(f, "lstWindow");
				Assert.Equal("Standby Power Fault", lst.Items[0].SubItems[1].Text);	// field default 56
				// List row 1 is LED No.2 and record index 2, so the records are counted from 1.
				lst.Items[1].Selected = true;
				string title = null;
				// The handler is called with null arguments because it works from the current
				// selection.
				Ui.Run(() => Ui.Call(f, "lstWindow_MouseDoubleClick", null, null), w =>
				{
					var d = (FDlgAnnWin)w;
					title = d.Text;
					d.p_intClass = 48;
					d.p_strDevMsg1 = "LOBBY";
					d.p_strDevMsg2 = "NORTH";
					d.p_intActZone = new[] { 3, 120 };
					d.p_intVrf = 2;
					d.p_intSoak = 4;
					d.p_intDelay = 6;
					d.p_bDrill = d.p_bDisable = true;
					return DialogResult.OK;
				});
				Assert.Equal("Remote Annunciator Line No.1 LED No.2", title);
				// The row shows the number, the class name, both messages padded to 20, the zones
				// as Z plus three digits, the three times, and ON or blank for the flags.
				Assert.Equal(new[] { "2", "Fire Alarm Status", "LOBBY               NORTH", "Z003,Z120", "2", "4", "6", "ON", "", "ON" },
					lst.Items[1].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
				var rec = f[2].Split('\t');
				// The record holds the class, the two messages at 20 characters each, the three
				// times and a flag triple, where drill and disable give 1,0,1.
				Assert.Equal(new[] { "48", "LOBBY".PadRight(20) + "NORTH".PadRight(20), "2", "4", "6", "1,0,1" }, new[] { rec[0], rec[1], rec[3], rec[4], rec[5], rec[6] });
				// The zone field lists all 1000 slots, the two set zones first and 65535 in the
				// rest.
				Assert.Equal(Zones(1000, 3, 120).Select(z => z.ToString()), rec[2].Split(','));

				// the window opened again shows the record; Cancel leaves it
				string before = f[2];
				Ui.Run(() => Ui.Call(f, "lstWindow_MouseDoubleClick", null, null), w =>
				{
					var d = (FDlgAnnWin)w;
					Assert.Equal(new[] { 48, 2, 4, 6 }, new[] { d.p_intClass, d.p_intVrf, d.p_intSoak, d.p_intDelay });
					Assert.Equal(Zones(1000, 3, 120), d.p_intActZone);
					d.p_intClass = 34;
					return DialogResult.Cancel;
				});
				Assert.Equal(before, f[2]);
			}
		}

		[Fact]
		public void AnAnn12LineOpensOnlyItsFirstFourWindows()
		{
			using (var f = new FDlgAnnLine())
			{
				f.p_intId = 3;
				f.Show();
				var lst = Ui.Get<ListView>(f, "lstWindow");
				int opened = 0;
				// Rows 3 and 4 are the fourth and fifth windows; under line type 3 only row 3
				// opens, so the count is 1.
				foreach (int i in new[] { 3, 4 })
				{
					// The selection is cleared first so the handler sees only the row just chosen.
					lst.SelectedItems.Clear();
					lst.Items[i].Selected = true;
					Ui.Run(() => Ui.Call(f, "lstWindow_MouseDoubleClick", null, null), w => { opened++; return DialogResult.Cancel; });
				}
				Assert.Equal(1, opened);
				Assert.Equal("", lst.Items[0].SubItems[1].Text);	// no class (255) until one is set
			}
		}

		static string[] Row(ListView l, int i)
		{
			// Joins a row's visible subitem texts with its stored ListViewItemEx fields, so one
			// array covers both what is shown and what is saved.
			return l.Items[i].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(x => x.Text).Concat(((ListViewItemEx)l.Items[i]).TextItemArray).ToArray();
		}

		[Fact]
		public void EditorRowsTakeTheDialogsValuesThroughSaveAndReopen()
		{
			string file = System.IO.Path.GetTempFileName();
			string[][] rows;
			int[] seen = null;
			using (var f = new FCfgDatEdt())
			{
				f.Show();
				var s = f.ctrlSystem;
				var pfc = f.pfcListControl.lstPfc;
				// Output style 4 and blank 1 as suppression type 6 set up what the PFC dialog
				// receives.
				s.cmbOutputStyle.SelectedValue = 4;
				s.ctrlBlank1.chkBlank.Checked = true;
				s.ctrlBlank1.txtName.Text = "Foam";
				s.ctrlBlank1.cmbType.SelectedValue = 6;
				((ListViewItemEx)pfc.Items[0])[1] = "40";	// a suppression output elsewhere
				Ui.Get<TabControl>(f, "tabEdit").SelectedIndex = 2;
				pfc.Items[5].Selected = true;
				// Row 5 is address 6; with the class-40 output in row 0 counted, the dialog
				// receives one suppression output and style 4.
				Ui.Run(() => Ui.Call(f, "lstPfc_ItemActivate", null, null), w =>
				{
					var d = (FDlgDevSetPfc)w;
					seen = new[] { d.g_intAddress, d.g_intSuppCnt, Module1.g_intOutput };
					d.p_intClass = 201;
					d.p_strDevMsg1 = "VALVE";
					d.p_intActZone = Zones(14, 4, 8);
					d.p_intDelay = 30;
					d.p_bNormal = d.p_bDisable = true;
					return DialogResult.OK;
				});
				Assert.Equal(new[] { 6, 1, 4 }, seen);
				// The visible part shows the blank's name Foam for class 201, and the stored part
				// holds the address, class, the message padded to 40, all 14 zones and the flags
				// as 1 or 0.
				var pfcRow = new[] { "Dry2", "Foam", "VALVE", "Z004,Z008", "0", "30", "ON", "", "", "ON",
					"6", "201", "VALVE".PadRight(40), String.Join(",", Zones(14, 4, 8)), "0", "30", "1", "0", "0", "1" };
				Assert.Equal(pfcRow, Row(pfc, 5));
				// Cancelling with a changed class must leave the row as it was.
				Ui.Run(() => Ui.Call(f, "lstPfc_ItemActivate", null, null), w => { ((FDlgDevSetPfc)w).p_intClass = 34; return DialogResult.Cancel; });
				Assert.Equal(pfcRow, Row(pfc, 5));

				Ui.Get<TabControl>(f, "tabEdit").SelectedIndex = 0;
				s.tabMain.SelectedTab = s.tabPageAux;
				s.lstAux.Items[0].Selected = true;
				Ui.Run(() => Ui.Call(f, "lstAux_ItemActivate", null, null), w =>
				{
					var d = (FDlgAuxSet)w;
					d.p_intAuxPower = 3;
					d.p_intAuxClass = 44;
					d.p_strDevMsg2 = "FLOOR 3";
					d.p_intActZone = Zones(14, 999);
					d.p_intSoak = 2;
					d.p_bPreSig = true;
					return DialogResult.OK;
				});
				// An empty first message shows as 20 spaces before the second message.
				Assert.Equal(new[] { "Programmable", "Power Shutdown", new string(' ', 20) + "FLOOR 3", "Z999", "2", "0", "", "ON", "" }, Row(s.lstAux, 0).Take(9));

				// Two units make the second annunciator row Unit2.
				s.nudUnit.Value = 2;
				s.tabMain.SelectedTab = s.tabPageAnn;
				s.lstAnnunciator.Items[1].Selected = true;
				Ui.Run(() => Ui.Call(f, "lstAnnunciator_ItemActivate", null, null), w =>
				{
					var a = (FDlgAnnLine)w;
					a.p_intId = 3;
					// Record 1 has its class changed from 255 to 48 by a text replace, and record
					// 2 is replaced whole.
					a[1] = a[1].Replace("255\t", "48\t");
					a[2] = "50\tGAS\t7\t255\t1\t2\t0,1,0";
					return DialogResult.OK;
				});
				Assert.Equal(new[] { "Unit2", "ANN12", "3" }, Row(s.lstAnnunciator, 1).Take(3));
				// The stored line starts with class 48, an empty message and then the zone list.
				Assert.StartsWith("48\t\t65535,", ((ListViewItemEx)s.lstAnnunciator.Items[1])[1]);
				Assert.Equal("50\tGAS\t7\t255\t1\t2\t0,1,0", ((ListViewItemEx)s.lstAnnunciator.Items[1])[2]);
				Assert.True((bool)Ui.Call(f, "SaveFile", file));
				rows = new[] { Row(pfc, 5), Row(s.lstAux, 0), Row(s.lstAnnunciator, 1) };
			}
			using (var f = new FCfgDatEdt())
			{
				f.Show();
				Assert.True((bool)Ui.Call(f, "LoadFile", file));
				var s = f.ctrlSystem;
				// All three rows must match after the reload, both visible texts and stored
				// fields.
				Assert.Equal(rows, new[] { Row(f.pfcListControl.lstPfc, 5), Row(s.lstAux, 0), Row(s.lstAnnunciator, 1) });
				// the reopened line shows its ID and windows
				s.tabMain.SelectedTab = s.tabPageAnn;
				s.lstAnnunciator.Items[1].Selected = true;
				string[] win = null;
				Ui.Run(() => Ui.Call(f, "lstAnnunciator_ItemActivate", null, null), w =>
				{
					win = Row(Ui.Get<ListView>(w, "lstWindow"), 1).Take(10).ToArray();
					return DialogResult.Cancel;
				});
				// Record 2 comes back as class 50, Supervisory Status, with zone 7 and times 1 and
				// 2.
				Assert.Equal(new[] { "2", "Supervisory Status", "GAS", "Z007", "", "1", "2", "", "ON", "" }, win);
			}
			System.IO.File.Delete(file);
		}
	}
}
