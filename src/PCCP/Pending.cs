// TEMPORARY: placeholders so the tree compiles while the issues are worked on. Each issue removes
// the members it writes for real; this file must be gone before the work lands.
using System;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace PCCP
{
	// issue 7 (mapping lists)
	partial class Module1
	{
		static internal int GetClassType(int intClass) { throw new NotImplementedException(); }
		static internal char[] GetStrDevClassAll(int intClass) { throw new NotImplementedException(); }
	}
	public partial class ConfigMappingDialog
	{
		private void DispListZone() { }
		private void DispListAddress() { }
		private bool SaveFile(string strName) { return false; }
	}
}
