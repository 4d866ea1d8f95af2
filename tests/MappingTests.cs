using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PCCP.Tests
{
	public class MappingTests
	{
		static string Zones(params int[] z)
		{
			return string.Join(",", z.Concat(Enumerable.Repeat(65535, 14 - z.Length)));
		}

		static ListViewItemEx Row(int addr, int cls, string zones)
		{
			return new ListViewItemEx(new[] { "" }, new[] { addr.ToString(), cls.ToString(), "", zones });
		}

		// loop rows (out of address order), PFC and AUX rows sharing zones 5 and 7; two blank classes
		static ConfigMappingDialog Open(int type)
		{
			var dt = new DataTable();
			dt.Columns.Add("Address", typeof(int));
			dt.Columns.Add("Id", typeof(int));
			foreach (var c in new[] { "Class", "DevMsg", "PreAlmZone", "AlmActZone" }) dt.Columns.Add(c);
			dt.Rows.Add(12, 147, "43", "", "65535", Zones(5, 7));
			dt.Rows.Add(3, 20, "202", "", "2", Zones(5));		// an input: not in the zone list
			dt.Rows.Add(9, 150, "201", "", "7", Zones());
			var pfc = new ListViewEx();
			pfc.Items.AddRange(new ListViewItem[] { Row(5, 43, Zones(9)), Row(1, 34, Zones(5)), Row(2, 255, Zones(5)) });
			var aux = new ListViewEx();
			aux.Items.Add(Row(0, 49, Zones(7)));
			var f = new ConfigMappingDialog(dt, pfc, aux) { g_intType = type };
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
			using (var f = Open(0))
				Assert.Equal(new[] {
					"Z005", "   D0012 Relay", "   D0001 Bell Circuit",
					"Z007", "   D0009 Pump Room", "   D0012 Relay", "   D0008 Trouble Status",
					"Z009", "   D0005 Relay" }, Lines(f));
		}

		[Fact]
		public void AddressListShowsEachAddressWithItsZonesAndKind()
		{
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
				Assert.True((bool)Ui.Call(f, "SaveFile", path));
				Assert.Equal(Lines(f), File.ReadAllLines(path));
				Assert.False((bool)Ui.Call(f, "SaveFile", "/nonexistent/dir/list.txt"));
			}
			File.Delete(path);
		}
	}
}
