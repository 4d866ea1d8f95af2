// TEMPORARY: placeholders so the tree compiles while the issues are worked on. Each issue removes
// the members it writes for real; this file must be gone before the work lands.
using System;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace PCCP
{
	// issue 3 (panel jobs)
	unsafe public partial class FSelFnc
	{
		private int ReceiveProcess(RS232C* Rs232c) { throw new NotImplementedException(); }
		private void SendProcess(RS232C* Rs232c) { throw new NotImplementedException(); }
		private byte CRC8CalcuProcess(int iLen, byte* inData) { throw new NotImplementedException(); }
		private void VerAndCrcQueryProcess(RS232C* Rs232c) { throw new NotImplementedException(); }
		private void AckSendProcessing(RS232C* Rs232c, byte seq) { throw new NotImplementedException(); }
		private int WCommandRecvProcess(RS232C* Rs232c) { throw new NotImplementedException(); }
		private int DataRecvProcess(RS232C* Rs232c) { throw new NotImplementedException(); }
		private int DataEventRecvProcess(RS232C* Rs232c) { throw new NotImplementedException(); }
		private int DataMenteRecvProcess(RS232C* Rs232c) { throw new NotImplementedException(); }
		private void btnUpCfgDat_Click(object sender, EventArgs e) { }
		/// <summary>Runs job iAppliInfo on the worker with strFile, the buttons disabled, pumping messages until it ends; returns CcComMg->iState (1 done).</summary>
		private int RunJob(int iAppliInfo, string strFile) { throw new NotImplementedException(); }
		private void btnDwnCfgDat_Click(object sender, EventArgs e) { }
		private void btnDwnOpePrg_Click(object sender, EventArgs e) { }
	}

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
