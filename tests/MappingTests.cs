/*
 * Checks the dialog that lists the configuration's mapping either by zone or by address, and the
 * editor menu items that open and print it. Open builds one fixed configuration: three loop rows
 * in a DataTable, PFC and AUX list views and the blank-class names. It then shows the dialog, and
 * Lines reads back what it lists. Editor enters the same configuration into FCfgDatEdt, so a
 * dialog opened from its menu can be compared line for line with one built by Open. PageRenderer
 * takes the place of the print controller, so the printed pages and the progress label can be
 * checked.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PCCP.Tests
{
	public class MappingTests
	{
		/// <summary>
		/// Pads the given zones with 65535 up to 14 comma-separated entries; Zones(5, 7) gives
		/// "5,7" followed by twelve 65535s. More than 14 zones make the Repeat count negative, and
		/// Enumerable.Repeat then throws.
		/// </summary>
		static string Zones(params int[] z)
		{
			return string.Join(",", z.Concat(Enumerable.Repeat(65535, 14 - z.Length)));
		}

		/// <summary>
		/// The second array holds the values the dialog reads: index 0 is the address, 1 the class
		/// and 3 the zone list, and index 2 stays empty.
		/// </summary>
		static ListViewItemEx Row(int addr, int cls, string zones)
		{
			return new ListViewItemEx(new[] { "" }, new[] { addr.ToString(), cls.ToString(), "", zones });
		}

		// loop rows (out of address order), PFC and AUX rows sharing zones 5 and 7; two blank classes
		static ConfigMappingDialog Open(int type)
		{
			// Address and Id are int columns; Class, DevMsg and both zone columns are strings,
			// with the zone list in the comma form from Zones.
			var dt = new DataTable();
			dt.Columns.Add("Address", typeof(int));
			dt.Columns.Add("Id", typeof(int));
			foreach (var c in new[] { "Class", "DevMsg", "PreAlmZone", "AlmActZone" }) dt.Columns.Add(c);
			// Address 12 has no pre-alarm zone (65535) and alarms in zones 5 and 7, so it appears
			// under both Z005 and Z007.
			dt.Rows.Add(12, 147, "43", "", "65535", Zones(5, 7));
			dt.Rows.Add(3, 20, "202", "", "2", Zones(5));		// an input: not in the zone list
			// Class 201 takes its name from the first blank entry, and its only zone is the
			// pre-alarm zone 7, yet it is still listed under Z007.
			dt.Rows.Add(9, 150, "201", "", "7", Zones());
			var pfc = new ListViewEx();
			// PFC row 2 has class 255 and zone 5, but neither expected list shows D0002, so that
			// class is left out.
			pfc.Items.AddRange(new ListViewItem[] { Row(5, 43, Zones(9)), Row(1, 34, Zones(5)), Row(2, 255, Zones(5)) });
			var aux = new ListViewEx();
			aux.Items.Add(Row(0, 49, Zones(7)));
			// g_intType 0 gives the list by zone and 1 the list by address; it is set before Show.
			var f = new ConfigMappingDialog(dt, pfc, aux) { g_intType = type };
			// Each non-empty entry is class, type and name separated by tabs; they name the
			// class-201 and class-202 loop rows.
			f.p_strBlank = new[] { "201\t6\tPump Room", "202\t3\tValve Tamper", "", "", "", "", "", "" };
			f.Show();
			return f;
		}

		static string[] Lines(ConfigMappingDialog f)
		{
			return Ui.Get<ListBox>(f, "lstInf").Items.Cast<object>().Select(o => o.ToString()).ToArray();
		}

		[Fact]
		public void ZoneListShowsEachZoneWithItsOutputs()
		{
			// Zones come in ascending order. Within a zone, loop rows come first and then PFC and
			// AUX rows. The input at address 3 is missing from Z005.
			using (var f = Open(0))
				Assert.Equal(new[] {
					"Z005", "   D0012 Relay", "   D0001 Bell Circuit",
					"Z007", "   D0009 Pump Room", "   D0012 Relay", "   D0008 Trouble Status",
					"Z009", "   D0005 Relay" }, Lines(f));
		}

		[Fact]
		public void AddressListShowsEachAddressWithItsZonesAndKind()
		{
			// Loop addresses come sorted (3, 9, 12), then PFC (1, 5), then AUX. The AUX row at
			// address 0 shows as D0008. The input lists its pre-alarm zone 2 as well as zone 5.
			using (var f = Open(1))
				Assert.Equal(new[] {
					"D0003 Valve Tamper Supervisory", "   Z002", "   Z005",
					"D0009 Pump Room", "   Z007",
					"D0012 Relay", "   Z005", "   Z007",
					"D0001 Bell Circuit", "   Z005",
					"D0005 Relay", "   Z009",
					"D0008 Trouble Status Trouble", "   Z007" }, Lines(f));
		}

		[Fact]
		public void SaveWritesTheShownTextAndReportsFailure()
		{
			string path = Path.GetTempFileName();
			using (var f = Open(0))
			{
				// SaveFile returns true and writes one line for each list entry; a path in a
				// missing folder makes it return false.
				Assert.True((bool)Ui.Call(f, "SaveFile", path));
				Assert.Equal(Lines(f), File.ReadAllLines(path));
				Assert.False((bool)Ui.Call(f, "SaveFile", "/nonexistent/dir/list.txt"));
			}
			File.Delete(path);
		}
	
		// the same configuration in the editor: loop rows as the file holds them (TextItems in column order)
		static FCfgDatEdt Editor(int loops)
		{
			var f = new FCfgDatEdt();
			f.Show();
			Action<int, int, string, string, string> loop = (addr, id, cls, pre, zones) =>
			{
				// The editor's TextItems use 22 columns. Index 3 is left unset, and the pre-alarm
				// zone sits at index 4, not where the DataTable has it.
				var text = new string[22];
				text[0] = addr.ToString(); text[1] = id.ToString(); text[2] = cls; text[4] = pre; text[5] = zones;
				f.ctrlLoop.lstLoop.Items.Add(new ListViewItemEx(Enumerable.Repeat("row " + addr, 22).ToArray(), text));
			};
			loop(12, 147, "43", "65535", Zones(5, 7));
			loop(3, 20, "202", "2", Zones(5));
			loop(9, 150, "201", "7", Zones());
			// These extra rows have class 1 and no zones; they only lengthen the printout.
			for (int i = 100; i < 100 + loops; i++) loop(i, 1, "1", "65535", Zones());
			((ListViewItemEx)f.pfcListControl.lstPfc.Items[0])[1] = "34";
			((ListViewItemEx)f.pfcListControl.lstPfc.Items[0])[3] = Zones(5);
			((ListViewItemEx)f.pfcListControl.lstPfc.Items[4])[1] = "43";
			((ListViewItemEx)f.pfcListControl.lstPfc.Items[4])[3] = Zones(9);
			((ListViewItemEx)f.ctrlSystem.lstAux.Items[0])[1] = "49";
			((ListViewItemEx)f.ctrlSystem.lstAux.Items[0])[3] = Zones(7);
			// The first two blank controls get the same names and types as p_strBlank in Open, so
			// both routes label classes 201 and 202 alike.
			int n = 0;
			foreach (var b in new[] { f.ctrlSystem.ctrlBlank1, f.ctrlSystem.ctrlBlank2 })
			{
				b.chkBlank.Checked = true;
				b.txtName.Text = n == 0 ? "Pump Room" : "Valve Tamper";
				// The post-increment is in the second condition, so the name and the type in each
				// pass test the same n.
				b.cmbType.SelectedValue = n++ == 0 ? 6 : 3;
			}
			return f;
		}

		[Fact]
		public void EditorOpensTheMappingByZoneAndByAddress()
		{
			using (var f = Editor(0))
			using (var dlg = Open(0))
			using (var dlgAdr = Open(1))
				foreach (var m in new[] { Tuple.Create("tsmMapZone", dlg), Tuple.Create("tsmMapAddress", dlgAdr) })
				{
					// The menu item opens the dialog modally; the answer callback reads its lines
					// before returning Cancel closes it.
					string[] shown = null;
					Ui.Run(() => Ui.Get<ToolStripMenuItem>(f, m.Item1).PerformClick(),
						d => { shown = Lines((ConfigMappingDialog)d); return DialogResult.Cancel; });
					Assert.Equal(Lines(m.Item2), shown);
				}
		}

		/// <summary>
		/// Renders the pages into bitmaps in place of a printer: Mono's PrintDocument.Print needs an
		/// installed printer for the page size, so the pages are raised here and the print is then
		/// cancelled. afterPage runs after each page.
		/// </summary>
		class PageRenderer : PrintController
		{
			public List<Bitmap> Pages = new List<Bitmap>();
			public Action afterPage = () => { };

			/// <summary>
			/// Raises the document's protected OnPrintPage by reflection, one bitmap per page, for
			/// as long as HasMorePages is set.
			/// </summary>
			public override void OnStartPrint(PrintDocument doc, PrintEventArgs e)
			{
				var raise = typeof(PrintDocument).GetMethod("OnPrintPage", BindingFlags.Instance | BindingFlags.NonPublic);
				PrintPageEventArgs a;
				do
				{
					var bmp = new Bitmap(827, 1169);		// A4 at 100 dpi
					bmp.SetResolution(100, 100);
					var g = Graphics.FromImage(bmp);
					g.Clear(Color.White);
					a = new PrintPageEventArgs(g, new Rectangle(0, 0, 827, 1169), new Rectangle(0, 0, 827, 1169), doc.DefaultPageSettings);
					raise.Invoke(doc, new object[] { a });
					g.Dispose();
					// A page the document cancels is not kept and ends the loop. Clicking Cancel
					// after page 1 therefore leaves a single page.
					if (a.Cancel) break;
					Pages.Add(bmp);
					afterPage();
				} while (a.HasMorePages);
				// Cancelling the start stops the real print once the pages have been raised here.
				e.Cancel = true;
			}
		}

		static PrintStatusDialog Status()
		{
			// Single throws unless exactly one status dialog is open.
			return Application.OpenForms.OfType<PrintStatusDialog>().Single();
		}

		[Fact]
		public void PrintShowsEachPageInTheProgressAndCancelStopsIt()
		{
			using (var f = Editor(140))		// 3 + 140 loop rows, 7 PFC, 1 AUX, 2 title lines each: 3 pages
			{
				var r = new PageRenderer();
				var progress = new List<string>();
				// The label is read after each page: with 3 pages it shows 33%, 67% and 100%.
				r.afterPage = () => progress.Add(Ui.Get<Label>(Status(), "lblPercent").Text);
				Ui.Get<PrintDocument>(f, "prtDoc").PrintController = r;
				Assert.Empty(Ui.Run(() => Ui.Get<ToolStripMenuItem>(f, "tsmPrint").PerformClick()));
				Assert.Equal(new[] { "33%", "67%", "100%" }, progress);
				// After printing, the status dialog is gone and the editor is enabled again.
				Assert.Empty(Application.OpenForms.OfType<PrintStatusDialog>());
				Assert.True(f.Enabled);

				r = new PageRenderer();
				r.afterPage = () => Ui.Click(Status(), "btnCancel");
				Ui.Get<PrintDocument>(f, "prtDoc").PrintController = r;
				Ui.Run(() => Ui.Get<ToolStripMenuItem>(f, "tsmPrint").PerformClick());
				Assert.Single(r.Pages);
			}
		}
	}
}
