// TEMPORARY: placeholders so the tree compiles while the issues are worked on. Each issue removes
// the members it writes for real; this file must be gone before the work lands.
using System;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace PCCP
{
	// issue 4 (event log)
	public partial class FSelFnc
	{
		private void btnEvtLogLst_Click(object sender, EventArgs e) { }
		private void btnMntLst_Click(object sender, EventArgs e) { }
	}
	public partial class FEvtLog
	{
		private void tsmOpen_Click(object sender, EventArgs e) { }
		private void tsmSave_Click(object sender, EventArgs e) { }
		private void tsmSaveAs_Click(object sender, EventArgs e) { }
		private void FEvtLog_Shown(object sender, EventArgs e) { }
		private void DispCaption() { }
		private void SaveEvtListCsv(string strFile) { }
	}
	public class FDlgPrtEvt : Form { public PrinterSettings p_prnSet; public bool p_bAll, p_bPrint; public string p_strFolder; }
	public class FDlgTimFlt : Form { public DateTime p_dtMin, p_dtMax; }
	public class FDlgSelColEvt : Form { public bool p_bDayTime, p_bClass, p_bStatus, p_bDevMsg, p_bAddress; }
	public class FDlgVersion : Form { }
}
