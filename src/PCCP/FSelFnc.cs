/*
 * Main menu form that moves files between this PC and the FACP over a COM port. Button handlers
 * pick a job number and a file. RunJob hands the job to a worker thread through the bJob flag and
 * the shared COM_MG block at Module1.CcComMg, then pumps messages until the worker clears bJob.
 * ThreadProc opens the port for each job and steps a numeric state machine held in
 * RS232C.iSubState. Send states build an escaped, CRC-8-checked frame; the other states wait in
 * DownUpLoadRecvWait, which resends on bad or missing replies and advances the state by the reply.
 * The result lands in CcComMg->iState, and progress lines reach the list box through LogDisp.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.IO;

namespace PCCP
{
	public partial class FSelFnc : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button btnDwnMainPrg;
		private System.Windows.Forms.Button btnUpCfgDat;
		private System.Windows.Forms.Button btnMntLst;
		private System.Windows.Forms.Button btnEvtLogLst;
		private System.Windows.Forms.Button btnCfgDatEdt;
		private System.Windows.Forms.ComboBox cmbKind;
		private System.Windows.Forms.Button btnEnd;
		private System.Windows.Forms.Button btnOption;
		private System.Windows.Forms.Button btnDwnCfgDat;
		private System.Windows.Forms.OpenFileDialog dlgOpen;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnUpMntLog;
		private System.Windows.Forms.Button btnUpEvtLog;
		private System.Windows.Forms.Button btnDwnAlePrg;
		/// <summary>
		/// Job log; LogDisp appends to it from either thread.
		/// </summary>
		private System.Windows.Forms.ListBox listBox1;
		private System.Windows.Forms.SaveFileDialog dlgSave;
		private System.Windows.Forms.Button btnDwnOpePrg;
		private System.Windows.Forms.PictureBox lblPN;
		private System.Windows.Forms.PictureBox lblN;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Owns the shared block that Module1.CcComMg points into; it is closed only after the
		/// worker has stopped.
		/// </summary>
		private ClsCommon clsCmn;
		/// <summary>
		/// Read by the worker before each job step and before each received byte; once set, the
		/// worker finishes its current step and ThreadProc returns.
		/// </summary>
		private bool bTerminate;
		private System.Threading.Thread g_Thread;
		/// <summary>
		/// While true, cmbKind changes are not written to Module1.g_intKind.
		/// </summary>
		private bool bEdit;
		/// <summary>
		/// Program file picked for job 3; it is kept while job 4 reads the version first.
		/// </summary>
		private string strDwnPrg;
		private string strCurVer;
		/// <summary>
		/// Handshake with the worker: RunJob sets it last, after g_strFile and the CcComMg fields,
		/// and the worker clears it only after cleanup and logging. Being volatile, those earlier
		/// writes are visible to the worker once it reads true.
		/// </summary>
		private volatile bool bJob;
		/// <summary>
		/// Path for the current job, copied by the worker into its own buffer when the job starts.
		/// </summary>
		private string g_strFile;
		private bool bSlc1;
		private bool bSlc2;
		private bool bSlc3;
		private bool bSlc4;

		public FSelFnc()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. The job buttons sit in groupBox1, so RunJob can disable them all at
		/// once; btnOption is disabled separately.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FSelFnc));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnDwnOpePrg = new System.Windows.Forms.Button();
            this.btnUpMntLog = new System.Windows.Forms.Button();
            this.btnUpEvtLog = new System.Windows.Forms.Button();
            this.btnDwnAlePrg = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnDwnMainPrg = new System.Windows.Forms.Button();
            this.btnUpCfgDat = new System.Windows.Forms.Button();
            this.btnDwnCfgDat = new System.Windows.Forms.Button();
            this.btnMntLst = new System.Windows.Forms.Button();
            this.btnEvtLogLst = new System.Windows.Forms.Button();
            this.btnCfgDatEdt = new System.Windows.Forms.Button();
            this.cmbKind = new System.Windows.Forms.ComboBox();
            this.btnEnd = new System.Windows.Forms.Button();
            this.btnOption = new System.Windows.Forms.Button();
            this.dlgOpen = new System.Windows.Forms.OpenFileDialog();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.dlgSave = new System.Windows.Forms.SaveFileDialog();
            this.lblPN = new System.Windows.Forms.PictureBox();
            this.lblN = new System.Windows.Forms.PictureBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblPN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblN)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnDwnOpePrg);
            this.groupBox1.Controls.Add(this.btnUpMntLog);
            this.groupBox1.Controls.Add(this.btnUpEvtLog);
            this.groupBox1.Controls.Add(this.btnDwnAlePrg);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnDwnMainPrg);
            this.groupBox1.Controls.Add(this.btnUpCfgDat);
            this.groupBox1.Controls.Add(this.btnDwnCfgDat);
            this.groupBox1.Controls.Add(this.btnMntLst);
            this.groupBox1.Controls.Add(this.btnEvtLogLst);
            this.groupBox1.Controls.Add(this.btnCfgDatEdt);
            this.groupBox1.Location = new System.Drawing.Point(12, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(428, 140);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Select a Function";
            // 
            // btnDwnOpePrg
            // 
            this.btnDwnOpePrg.Location = new System.Drawing.Point(232, 84);
            this.btnDwnOpePrg.Name = "btnDwnOpePrg";
            this.btnDwnOpePrg.Size = new System.Drawing.Size(180, 24);
            this.btnDwnOpePrg.TabIndex = 5;
            this.btnDwnOpePrg.Text = "Download Operating Program";
            this.btnDwnOpePrg.UseVisualStyleBackColor = true;
            this.btnDwnOpePrg.Click += new System.EventHandler(this.btnDwnOpePrg_Click);
            // 
            // btnUpMntLog
            // 
            this.btnUpMntLog.Location = new System.Drawing.Point(428, 44);
            this.btnUpMntLog.Name = "btnUpMntLog";
            this.btnUpMntLog.Size = new System.Drawing.Size(180, 24);
            this.btnUpMntLog.TabIndex = 10;
            this.btnUpMntLog.Text = "Upload Maintenance Log";
            this.btnUpMntLog.UseVisualStyleBackColor = true;
            this.btnUpMntLog.Visible = false;
            this.btnUpMntLog.Click += new System.EventHandler(this.btnUpMntLog_Click);
            // 
            // btnUpEvtLog
            // 
            this.btnUpEvtLog.Location = new System.Drawing.Point(428, 20);
            this.btnUpEvtLog.Name = "btnUpEvtLog";
            this.btnUpEvtLog.Size = new System.Drawing.Size(180, 24);
            this.btnUpEvtLog.TabIndex = 9;
            this.btnUpEvtLog.Text = "Upload Event Log";
            this.btnUpEvtLog.UseVisualStyleBackColor = true;
            this.btnUpEvtLog.Visible = false;
            this.btnUpEvtLog.Click += new System.EventHandler(this.btnUpEvtLog_Click);
            // 
            // btnDwnAlePrg
            // 
            this.btnDwnAlePrg.Location = new System.Drawing.Point(428, 92);
            this.btnDwnAlePrg.Name = "btnDwnAlePrg";
            this.btnDwnAlePrg.Size = new System.Drawing.Size(180, 24);
            this.btnDwnAlePrg.TabIndex = 8;
            this.btnDwnAlePrg.Text = "Download ALE Program";
            this.btnDwnAlePrg.UseVisualStyleBackColor = true;
            this.btnDwnAlePrg.Visible = false;
            this.btnDwnAlePrg.Click += new System.EventHandler(this.btnDwnAlePrg_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(256, 112);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(128, 24);
            this.label1.TabIndex = 6;
            this.label1.Text = "Upload:FACP->PCCP\r\nDownload:PCCP->FACP";
            // 
            // btnDwnMainPrg
            // 
            this.btnDwnMainPrg.Location = new System.Drawing.Point(428, 68);
            this.btnDwnMainPrg.Name = "btnDwnMainPrg";
            this.btnDwnMainPrg.Size = new System.Drawing.Size(180, 24);
            this.btnDwnMainPrg.TabIndex = 7;
            this.btnDwnMainPrg.Text = "Download MAIN Program";
            this.btnDwnMainPrg.UseVisualStyleBackColor = true;
            this.btnDwnMainPrg.Visible = false;
            this.btnDwnMainPrg.Click += new System.EventHandler(this.btnDwnMainPrg_Click);
            // 
            // btnUpCfgDat
            // 
            this.btnUpCfgDat.Location = new System.Drawing.Point(232, 20);
            this.btnUpCfgDat.Name = "btnUpCfgDat";
            this.btnUpCfgDat.Size = new System.Drawing.Size(180, 24);
            this.btnUpCfgDat.TabIndex = 3;
            this.btnUpCfgDat.Text = "Upload Config. Data";
            this.btnUpCfgDat.UseVisualStyleBackColor = true;
            this.btnUpCfgDat.Click += new System.EventHandler(this.btnUpCfgDat_Click);
            // 
            // btnDwnCfgDat
            // 
            this.btnDwnCfgDat.Location = new System.Drawing.Point(232, 52);
            this.btnDwnCfgDat.Name = "btnDwnCfgDat";
            this.btnDwnCfgDat.Size = new System.Drawing.Size(180, 24);
            this.btnDwnCfgDat.TabIndex = 4;
            this.btnDwnCfgDat.Text = "Download Config. Data";
            this.btnDwnCfgDat.UseVisualStyleBackColor = true;
            this.btnDwnCfgDat.Click += new System.EventHandler(this.btnDwnCfgDat_Click);
            // 
            // btnMntLst
            // 
            this.btnMntLst.Location = new System.Drawing.Point(16, 84);
            this.btnMntLst.Name = "btnMntLst";
            this.btnMntLst.Size = new System.Drawing.Size(180, 24);
            this.btnMntLst.TabIndex = 2;
            this.btnMntLst.Text = "Maintenance List";
            this.btnMntLst.UseVisualStyleBackColor = true;
            this.btnMntLst.Click += new System.EventHandler(this.btnMntLst_Click);
            // 
            // btnEvtLogLst
            // 
            this.btnEvtLogLst.Location = new System.Drawing.Point(16, 52);
            this.btnEvtLogLst.Name = "btnEvtLogLst";
            this.btnEvtLogLst.Size = new System.Drawing.Size(180, 24);
            this.btnEvtLogLst.TabIndex = 1;
            this.btnEvtLogLst.Text = "Event Log List";
            this.btnEvtLogLst.UseVisualStyleBackColor = true;
            this.btnEvtLogLst.Click += new System.EventHandler(this.btnEvtLogLst_Click);
            // 
            // btnCfgDatEdt
            // 
            this.btnCfgDatEdt.Location = new System.Drawing.Point(16, 20);
            this.btnCfgDatEdt.Name = "btnCfgDatEdt";
            this.btnCfgDatEdt.Size = new System.Drawing.Size(180, 24);
            this.btnCfgDatEdt.TabIndex = 0;
            this.btnCfgDatEdt.Text = "Config. Data Edit";
            this.btnCfgDatEdt.UseVisualStyleBackColor = true;
            this.btnCfgDatEdt.Click += new System.EventHandler(this.btnCfgDatEdt_Click);
            // 
            // cmbKind
            // 
            this.cmbKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKind.FormattingEnabled = true;
            this.cmbKind.Location = new System.Drawing.Point(12, 162);
            this.cmbKind.Name = "cmbKind";
            this.cmbKind.Size = new System.Drawing.Size(184, 20);
            this.cmbKind.TabIndex = 1;
            this.cmbKind.SelectedValueChanged += new System.EventHandler(this.cmbKind_SelectedValueChanged);
            // 
            // btnEnd
            // 
            this.btnEnd.Location = new System.Drawing.Point(328, 160);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(112, 24);
            this.btnEnd.TabIndex = 3;
            this.btnEnd.Text = "PCCP End";
            this.btnEnd.UseVisualStyleBackColor = true;
            this.btnEnd.Click += new System.EventHandler(this.btnEnd_Click);
            // 
            // btnOption
            // 
            this.btnOption.Location = new System.Drawing.Point(208, 160);
            this.btnOption.Name = "btnOption";
            this.btnOption.Size = new System.Drawing.Size(112, 24);
            this.btnOption.TabIndex = 2;
            this.btnOption.Text = "Option";
            this.btnOption.UseVisualStyleBackColor = true;
            this.btnOption.Click += new System.EventHandler(this.btnOption_Click);
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 12;
            this.listBox1.Location = new System.Drawing.Point(12, 196);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(428, 112);
            this.listBox1.TabIndex = 4;
            // 
            // lblPN
            // 
            this.lblPN.Image = ((System.Drawing.Image)(resources.GetObject("lblPN.Image")));
            this.lblPN.Location = new System.Drawing.Point(324, 312);
            this.lblPN.Name = "lblPN";
            this.lblPN.Size = new System.Drawing.Size(115, 17);
            this.lblPN.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.lblPN.TabIndex = 7;
            this.lblPN.TabStop = false;
            this.lblPN.Visible = false;
            // 
            // lblN
            // 
            this.lblN.Image = ((System.Drawing.Image)(resources.GetObject("lblN.Image")));
            this.lblN.Location = new System.Drawing.Point(387, 312);
            this.lblN.Name = "lblN";
            this.lblN.Size = new System.Drawing.Size(52, 17);
            this.lblN.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.lblN.TabIndex = 8;
            this.lblN.TabStop = false;
            this.lblN.Visible = false;
            // 
            // FSelFnc
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(453, 333);
            this.Controls.Add(this.lblN);
            this.Controls.Add(this.lblPN);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.cmbKind);
            this.Controls.Add(this.btnEnd);
            this.Controls.Add(this.btnOption);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FSelFnc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PCCP";
            this.Load += new System.EventHandler(this.FSelFnc_Load);
            this.Shown += new System.EventHandler(this.FSelFnc_Shown);
            this.Activated += new System.EventHandler(this.FSelFnc_Activated);
            this.VisibleChanged += new System.EventHandler(this.FSelFnc_VisibleChanged);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FSelFnc_FormClosed);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblPN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblN)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		/// <summary>
		/// Reflected CRC-16 with polynomial 0x8408 (0x1021 bit-reversed), four bits at a time. n *
		/// 0x1081 is the table value for nibble n, e.g. 3 gives 0x3183. Passing the previous result
		/// as iCrcIni chains blocks, so state 8 gets the same value as one pass over the whole
		/// file.
		/// </summary>
		unsafe public ushort CRC16CalcuProcess(ushort iCrcIni, int iLen, byte* inData)
		{
			ushort iCrcValue = iCrcIni;
			ushort iTempChar = 0;
			// Each byte is processed low nibble first, then high nibble.
			for (int iNum = 0; iNum < iLen; iNum++)
			{
				/*-----  4 BITS BINARY ORIGINAL CALCULATION ---------*/
				iTempChar = (ushort) ((iCrcValue ^ inData[iNum]) & 0x0F); /*  Exor CRC, INPUT DATA         */
				iCrcValue = (ushort) ((((ushort) (iCrcValue >> 4)) ^ (iTempChar * 0x1081))); /*  CRC_-G4 CALCULATION,+ SHIFT  */
				iTempChar = (ushort) (((iCrcValue ^ (inData[iNum] >> 4)) & 0xF)); /*  EXOR CRC, INPUT DATA/16      */
				iCrcValue = (ushort) ((((ushort) (iCrcValue >> 4)) ^ (iTempChar * 0x1081))); /*  CRC_-G4 CALCULATION,+ SHIFT  */
			}
			return iCrcValue;
		}

		/// <summary>
		/// Marshals to the UI thread when called from the worker. Invoke blocks until the line is
		/// added, which works because RunJob and FormClosed keep pumping messages.
		/// </summary>
		private void LogDisp(string strMsg)
		{
			object[] objArg= null;
			SetListBoxDelegate SetListBoxDelegateHandler = null;

				objArg = null;
				if (listBox1.InvokeRequired)
				{
					SetListBoxDelegateHandler = new SetListBoxDelegate(LogDisp);
					objArg = new object[] { strMsg};
					this.Invoke(SetListBoxDelegateHandler, objArg);
				}
				else
				{
					listBox1.Items.Add(strMsg);
					// Selecting the last item scrolls the newest line into view.
					listBox1.SelectedIndex = listBox1.Items.Count - 1;
				}
		}

		private delegate void SetListBoxDelegate(string strMsg);

		/// <summary>
		/// Sequence numbers run 0x40 up through 0x7F, then wrap as sbyte through 0x80 to 0xFF, and
		/// 0 is skipped back to 0x40. 0 means no request yet, which FileSendAbnormalProcess
		/// restores. None of these values need escaping.
		/// </summary>
		unsafe private void GetNewSidProcess(RS232C* Rs232c)
		{
			if (Rs232c->iPacketSeqNo == 0)
			{
				Rs232c->iPacketSeqNo = 0x40;
			}
			else
			{
				Rs232c->iPacketSeqNo = (sbyte) (Rs232c->iPacketSeqNo + 1);
				if (Rs232c->iPacketSeqNo == 0)
				{
					Rs232c->iPacketSeqNo = 0x40;
				}
			}

		}

		/// <summary>
		/// Escapes a byte that could be mistaken for a delimiter. 0x02, 0x03 and 0x1A become 0x1A
		/// followed by the byte XOR 0xFF (e.g. 0x03 becomes 0x1A 0xFC), returning 2; any other byte
		/// is copied and 1 is returned. destChar needs room for two bytes.
		/// </summary>
		unsafe private int TransparentOffset(byte srcChar, byte* destChar)
		{
			int Result = 1;
			switch (srcChar)
			{
				case 2:
				case 3:
				case 26:
					*destChar = 0x1A;
					*(destChar + 1) = (byte) (srcChar ^ 0xFF);
					Result = 2;
					break;
				default:
					*destChar = srcChar;
					break;
			}


			return Result;
		}

		/// <summary>
		/// Decodes sRecvData into sOrigRcvData and checks it. Returns 1 when good, -4 on a sequence
		/// mismatch, -3 on a CRC mismatch (which overrides -4).
		/// </summary>
		unsafe private int FormatCheck(RS232C* Rs232c)
		{
			int iResult = -1;
			byte tmpChr = 0;
			int offsLen = 0;

			// The CRC byte after 0x02 may itself be escaped, which shifts the body by one raw
			// byte.
			tmpChr = Rs232c->sRecvData[1];
			if (tmpChr == 0x1A)
			{
				tmpChr = (byte) (Rs232c->sRecvData[2] ^ 0xFF);
				offsLen = 1;
			}

			Module1.memset(&Rs232c->sOrigRcvData[0], 0x00, RS232C.ORIG_SIZE);

			int iLengB = 2;
			// Decoded layout: [0] 0x02, [1] CRC, [2] seq, [3] command, then data and the closing
			// 0x03.
			Rs232c->sOrigRcvData[0] = Rs232c->sRecvData[0];
			Rs232c->sOrigRcvData[1] = tmpChr;                            /* パケットシーケンス番号取得 */

			// Stops at RS232C.ORIG_SIZE decoded bytes, the size of the buffer cleared above. A
			// trailing 0x1A with nothing after it is dropped.
			for (int iLengA = 2 + offsLen; iLengA < Rs232c->iRecvLength && iLengB < RS232C.ORIG_SIZE; ++iLengA)
			{
				byte destChar = Rs232c->sRecvData[iLengA];
				if (destChar == 0x1A)
				{
					++iLengA;
					if (iLengA >= Rs232c->iRecvLength)
					{
						break;
					}
					destChar = (byte) (Rs232c->sRecvData[iLengA] ^ 0xFF);
				}
				Rs232c->sOrigRcvData[iLengB] = destChar;
				++iLengB;
			}
			// Counts every decoded byte, including 0x02, CRC and 0x03, so a bare reply such as an
			// ack is 5 bytes and data length is this minus 5.
			Rs232c->iRecvHkDataLength = iLengB;
			if (Rs232c->sOrigRcvData[2] != (byte) Rs232c->iPacketSeqNo)			/* パケットシーケンス番号チェック */
			{
				iResult = -4;
			}
			else
			{
				iResult = 1;
			}
			// CRC covers seq, command and data: length minus 0x02, CRC and 0x03.
			byte crcValue = CRC8CalcuProcess(Rs232c->iRecvHkDataLength - 3, &Rs232c->sOrigRcvData[2]);
			if (crcValue != tmpChr)
			{
				iResult = -3;
			}
			return iResult;
		}

		/// <summary>
		/// Copies the part after the last backslash or slash into a 64-byte destination.
		/// </summary>
		unsafe private void GetFileNameProcess(byte* sResultData, byte* sSrcData)
		{
			int len = (int) Module1.strlen((sbyte*)sSrcData);
			int idx = 0;
			int fileIdx = len - 1;

			// Scans backward from the last character for a separator. With none, fileIdx ends at
			// -1 and the whole string is copied.
			while (idx < len)
			{
				if (*(sSrcData + fileIdx) != 0x5C && *(sSrcData + fileIdx) != 0x2F)
				{
					--fileIdx;
					++idx;
				}
				else
				{
					break;
				}
			}
			// The name starts after the separator, or at the start when there is none.
			Module1.strcpy_s((sbyte*) sResultData, 64, (sbyte *)(sSrcData + fileIdx + 1));
		}

		/// <summary>
		/// Ends the job with iResult as its outcome. Clearing iAppliInfo stops ThreadProc's inner
		/// loop, and resetting the sequence to 0 makes the next job start at 0x40.
		/// </summary>
		unsafe private void FileSendAbnormalProcess(RS232C* Rs232c, int iResult)
		{
			string LogMsg = null;

			Module1.CcComMg->iState = iResult;
			Module1.CcComMg->iAppliInfo = 0;
			Rs232c->iSubState = 0;
			Rs232c->iCommandRetryCnt = 0;
			Rs232c->iPacketSeqNo = 0;
			// Setting the handle to -1 lets ThreadProc's cleanup skip closing the port a second
			// time.
			if (Rs232c->iComFileHandle != -1)
			{
				Module1.CloseHandle(Rs232c->iComFileHandle);
				Rs232c->iComFileHandle = -1;
			}

			LogMsg = string.Format("Abnormal Abort !");
			LogDisp(LogMsg);
		}

		/// <summary>
		/// Ends as completed any job reaching state 11: the config download after its end ack, and
		/// every other job after the version reply.
		/// </summary>
		unsafe private void DownLoadFinProc(RS232C* Rs232c)
		{
			Rs232c->iSubState = 0;
			Module1.CcComMg->iAppliInfo = 0;
			Module1.CcComMg->iState = 1;
		}

		/// <summary>
		/// A good ack is exactly 5 bytes with command 'a'; anything else gives -5.
		/// </summary>
		unsafe private int AckRecvProcess(RS232C* Rs232c)
		{
			int Result = 2;
			if (Rs232c->iRecvHkDataLength != 5)
			{
				Result = -5;
			}
			else
			{
				if (Rs232c->sOrigRcvData[3] != 0x61)
				{
					Result = -5;
				}
			}
			return Result;
		}

		/// <summary>
		/// 0x2B = 43 bytes: 5 framing bytes plus 38 version bytes, copied to this port's buffer and
		/// to the shared sVer1 that GetVersionStr reads.
		/// </summary>
		unsafe private int VersionInfoProcess(RS232C* Rs232c)
		{
			int Result = 2;
			if (Rs232c->iRecvHkDataLength != 0x2B)
			{
				Result = -5;
			}
			else
			{
				if (Rs232c->sOrigRcvData[3] != 0x56)
				{
					Result = -5;
				}
				else
				{
					Module1.memcpy(&Rs232c->sVersion[0], &Rs232c->sOrigRcvData[4], 38);
					Module1.memcpy(&Module1.CcComMg->sVer1[0], &Rs232c->sOrigRcvData[4], 38);
				}
			}
			return Result;
		}

		/// <summary>
		/// A 5-byte 'n' reply returns 1, which makes DownUpLoadRecvWait resend after a short pause.
		/// </summary>
		unsafe private int NackRecvCheckProcess(RS232C* Rs232c)
		{
			int Result = 0;
			if (Rs232c->iRecvHkDataLength == 5 && Rs232c->sOrigRcvData[3] == 0x6E)
			{
				Result = 1;
			}
			return Result;
		}

		unsafe private void DataOriginalProcess(int iLeng, byte* srcData, byte* destData)
		{
			int sLeng = 0;
			int dLeng = 0;
			while (sLeng < iLeng)
			{
				if (*(srcData + sLeng) == 0x1A)
				{
					++sLeng;
					if (sLeng >= iLeng)
					{
						break;
					}
					*(destData + dLeng) = (byte) (srcData[sLeng] ^ 0xFF);
				}
				else
				{
					destData[dLeng] = srcData[sLeng];
				}
				++sLeng;
				++dLeng;
			}
		}

		/// <summary>
		/// A 5-byte 'P' reply from the panel returns 1, and DownUpLoadRecvWait then ends the job
		/// with state 3.
		/// </summary>
		unsafe private int KyoseiShuryoCheck(RS232C* Rs232c)
		{
			int iRes = 0;
			if ((Rs232c->iRecvHkDataLength == 5) && (Rs232c->sOrigRcvData[3] == 0x50))
			{
				iRes = 1;
			}
			return iRes;
		}

		// The frames' command bytes and block size (the panel's replies are 'a', 'n', 'P', 'V', 'W' and
		// 'D'). A download is 'S' job, 'F' size (4 bytes, high first) and file name, 'B' blocks, 'E'
		// the file's CRC16 (high first); an upload is 'U' job, then 'R' for each block, answered by
		// 'D' and up to BLOCK_SIZE bytes, fewer ending the file; 'v' asks the version, 'Z' ends.
		private const byte CMD_DWN_START = 0x53;
		private const byte CMD_DWN_HEAD = 0x46;
		private const byte CMD_DWN_DATA = 0x42;
		private const byte CMD_DWN_END = 0x45;
		private const byte CMD_UP_START = 0x55;
		private const byte CMD_UP_DATA = 0x52;
		private const byte CMD_VER = 0x76;
		private const byte CMD_END = 0x5A;
		private const int BLOCK_SIZE = 1024;
		private const uint RECV_TIMEOUT = 500;		// ms for each byte of a reply

		/// <summary>
		/// Reads one frame, 0x02 up to 0x03, and checks it. Returns 1 for a good frame, -2 on a
		/// time-out, -6 when the program is ending, FormatCheck's result otherwise.
		/// </summary>
		unsafe private int ReceiveProcess(RS232C* Rs232c)
		{
			uint dwRead = 0;

			Rs232c->iRecvLength = 0;
			// Bytes before a 0x02 keep being read into slot 0 and dropped, so a frame always
			// starts with 0x02.
			do
			{
				if (bTerminate)
				{
					return -6;
				}
				// -1 when the read fails. dwRead of 0 means the RECV_TIMEOUT per-read limit passed
				// with no byte, returned as -2 even mid-frame.
				if (Module1.ReadFile(Rs232c->iComFileHandle, &Rs232c->sRecvData[Rs232c->iRecvLength], 1, &dwRead, 0) == 0)
				{
					return -1;
				}
				if (dwRead == 0)
				{
					return -2;
				}
				if (Rs232c->iRecvLength != 0 || Rs232c->sRecvData[0] == 0x02)
				{
					++Rs232c->iRecvLength;
				}
			} while ((Rs232c->iRecvLength == 0 || Rs232c->sRecvData[Rs232c->iRecvLength - 1] != 0x03) && Rs232c->iRecvLength < RS232C.RAW_SIZE);
			return FormatCheck(Rs232c);
		}

		/// <summary>
		/// Drops what is left of earlier replies, then writes sSendData.
		/// </summary>
		unsafe private void SendProcess(RS232C* Rs232c)
		{
			uint dwWritten = 0;

			Module1.PurgeComm(Rs232c->iComFileHandle, 0x0008);
			Module1.WriteFile(Rs232c->iComFileHandle, &Rs232c->sSendData[0], (uint) Rs232c->iSendLength, &dwWritten, 0);
		}

		/// <summary>
		/// CRC-8 with polynomial 0x07, initial value 0, no reflection and no final XOR
		/// (CRC-8/SMBUS), bit by bit.
		/// </summary>
		unsafe private byte CRC8CalcuProcess(int iLen, byte* inData)
		{
			byte crc = 0;
			for (int iNum = 0; iNum < iLen; iNum++)
			{
				crc ^= inData[iNum];
				for (int iBit = 0; iBit < 8; iBit++)
				{
					crc = (byte) ((crc & 0x80) != 0 ? (crc << 1) ^ 0x07 : crc << 1);
				}
			}
			return crc;
		}

		/// <summary>
		/// Builds the frame 0x02, CRC8, seq, bCmd, data, 0x03 in sSendData, escaping all but the
		/// first and last byte.
		/// </summary>
		unsafe private void FrameMakeProcess(RS232C* Rs232c, byte seq, byte bCmd, byte* bData, int iLen)
		{
			// Unescaped body seq, cmd, data. For example, a version query with seq 0x40 gives the
			// two bytes 0x40 0x76 and a frame of 5 bytes unless the CRC needs escaping.
			byte* bOrig = stackalloc byte[iLen + 2];

			bOrig[0] = seq;
			bOrig[1] = bCmd;
			Module1.memcpy(bOrig + 2, bData, (uint) iLen);
			Rs232c->sSendData[0] = 0x02;
			// The CRC byte is escaped like the rest, so it takes one or two bytes.
			Rs232c->iSendLength = 1 + TransparentOffset(CRC8CalcuProcess(iLen + 2, bOrig), &Rs232c->sSendData[1]);
			for (int i = 0; i < iLen + 2; i++)
			{
				Rs232c->iSendLength += TransparentOffset(bOrig[i], &Rs232c->sSendData[Rs232c->iSendLength]);
			}
			Rs232c->sSendData[Rs232c->iSendLength++] = 0x03;
		}

		/// <summary>
		/// Sends a new request: a new sequence number, a fresh retry count, and a copy in
		/// sSendBackup for DownUpLoadRecvWait to resend.
		/// </summary>
		unsafe private void RequestSendProcess(RS232C* Rs232c, byte bCmd, byte* bData, int iLen)
		{
			// Resends copy the saved bytes, so a retry keeps the same sequence number and the
			// panel can match it.
			GetNewSidProcess(Rs232c);
			Rs232c->iCommandRetryCnt = 0;
			FrameMakeProcess(Rs232c, (byte) Rs232c->iPacketSeqNo, bCmd, bData, iLen);
			Module1.memcpy(&Rs232c->sSendBackup[0], &Rs232c->sSendData[0], (uint) Rs232c->iSendLength);
			Rs232c->iSendBackupLength = Rs232c->iSendLength;
			SendProcess(Rs232c);
		}

		unsafe private void VerAndCrcQueryProcess(RS232C* Rs232c)
		{
			RequestSendProcess(Rs232c, CMD_VER, null, 0);
		}

		/// <summary>
		/// Echoes the panel's own sequence number. It does not go through RequestSendProcess, so
		/// sSendBackup still holds the last request for retries.
		/// </summary>
		unsafe private void AckSendProcessing(RS232C* Rs232c, byte seq)
		{
			FrameMakeProcess(Rs232c, seq, 0x61, null, 0);
			SendProcess(Rs232c);
		}

		/// <summary>
		/// The panel's write progress: 'W', blocks written, blocks in all. Each is acknowledged;
		/// the last is followed by the version query.
		/// </summary>
		unsafe private int WCommandRecvProcess(RS232C* Rs232c)
		{
			// A progress frame is 7 bytes: framing plus written and total counts, one byte each.
			if (Rs232c->iRecvHkDataLength != 7 || Rs232c->sOrigRcvData[3] != 0x57)
			{
				return -5;
			}
			Module1.CcComMg->iWriteCount = Rs232c->sOrigRcvData[4];
			Module1.CcComMg->iTotalCount = Rs232c->sOrigRcvData[5];
			AckSendProcessing(Rs232c, Rs232c->sOrigRcvData[2]);
			LogDisp(string.Format("Writing {0}/{1}", Module1.CcComMg->iWriteCount, Module1.CcComMg->iTotalCount));
			// When the counts meet, the version query is sent and the state becomes 2.
			if (Module1.CcComMg->iWriteCount >= Module1.CcComMg->iTotalCount)
			{
				UpLoadFinProcess(Rs232c);
			}
			return 2;
		}

		/// <summary>
		/// Block loop for the config upload (job 1); states 28 and 32 below serve jobs 6 and 5.
		/// </summary>
		unsafe private int DataRecvProcess(RS232C* Rs232c)
		{
			return DataBlockRecvProcess(Rs232c, 0x16);		// 22
		}

		unsafe private int DataEventRecvProcess(RS232C* Rs232c)
		{
			return DataBlockRecvProcess(Rs232c, 0x1C);		// 28
		}

		unsafe private int DataMenteRecvProcess(RS232C* Rs232c)
		{
			return DataBlockRecvProcess(Rs232c, 0x20);		// 32
		}

		/// <summary>
		/// Writes a 'D' block to the file; a full block asks for the next one in iNextState, a shorter
		/// one ends the file and the upload.
		/// </summary>
		unsafe private int DataBlockRecvProcess(RS232C* Rs232c, int iNextState)
		{
			uint dwWritten = 0;
			// Negative when the frame is shorter than the 5 framing bytes.
			int iLen = Rs232c->iRecvHkDataLength - 5;

			if (iLen < 0 || Rs232c->sOrigRcvData[3] != 0x44)
			{
				return -5;
			}
			Module1.WriteFile(Rs232c->cFileOp.hFile, &Rs232c->sOrigRcvData[4], (uint) iLen, &dwWritten, 0);
			// A file of 2500 bytes arrives as 1024, 1024 and 452; a file that is an exact multiple
			// of 1024 ends with an empty 'D' block (length 5).
			if (iLen == BLOCK_SIZE)
			{
				Rs232c->iSubState = iNextState;
			}
			else
			{
				Module1.CloseFileIfOpen(&Rs232c->cFileOp);
				UpLoadFinProcess(Rs232c);
			}
			return 2;
		}

		/// <summary>
		/// The worker: each job RunJob hands over (bJob) runs on COM&lt;GetPortNo&gt;, opened for it,
		/// until CcComMg->iAppliInfo is back to 0; the send states are here, the others wait in
		/// DownUpLoadRecvWait. Ends on bTerminate.
		/// </summary>
		unsafe private void ThreadProc()
		{
			// One RS232C lives on this thread's stack for the whole run and is reused by every
			// job.
			RS232C rs232c = new RS232C();
			RS232C* Rs232c = &rs232c;
			COMMTIMEOUTS ctoTimeOut = new COMMTIMEOUTS();
			sbyte* chrName = stackalloc sbyte[260];
			byte* bData = stackalloc byte[BLOCK_SIZE];
			uint dwSize = 0;
			int intPortNo = 1;
			int iJob;
			bool bDown;

			// Only the total-constant read time-out is set, so each 1-byte ReadFile waits at most
			// RECV_TIMEOUT ms.
			ctoTimeOut.ReadTotalTimeoutConstant = RECV_TIMEOUT;
			while (!bTerminate)
			{
				// Polls for a job every 50 ms.
				if (!bJob)
				{
					Module1.Sleep(50);
					continue;
				}
				// Jobs: 1 config upload, 2 config download, 3 program download, 4 version read, 5
				// maintenance log upload, 6 event log upload.
				iJob = Module1.CcComMg->iAppliInfo;
				bDown = iJob == 2 || iJob == 3;
				Rs232c->iSubState = 0;
				Module1.GetPortNo(&intPortNo);
				// GENERIC_READ | GENERIC_WRITE, no sharing, OPEN_EXISTING. A failure leaves -1,
				// which state 0 checks.
				Rs232c->iComFileHandle = Module1.CreateFileA(Module1.ConvStrToChr(string.Format("COM{0}", intPortNo), chrName), 0xC0000000u, 0, 0, 3, 0, 0);
				Module1.SetCommTimeouts(Rs232c->iComFileHandle, &ctoTimeOut);
				// chrName held the port name; from here on it holds the job's file path.
				Module1.ConvStrToChr(g_strFile, chrName);
				while (Module1.CcComMg->iAppliInfo != 0 && !bTerminate)
				{
					switch (Rs232c->iSubState)
					{
						case 0:
							bData[0] = (byte) iJob;
							// Downloads open the existing file, uploads create or truncate it, and
							// job 4 needs no file. Any failure, or a port that did not open, ends
							// the job with -1.
							if ((iJob != 4 && (bDown ? Module1.OpenFileReadWrite(&Rs232c->cFileOp, chrName) : Module1.CreateFileTruncate(&Rs232c->cFileOp, chrName)) == 0) || Rs232c->iComFileHandle == -1)
							{
								FileSendAbnormalProcess(Rs232c, -1);
							}
							else if (iJob == 4)
							{
								VerReadProcess(Rs232c);
							}
							else
							{
								Rs232c->iFileCrc = 0;
								RequestSendProcess(Rs232c, bDown ? CMD_DWN_START : CMD_UP_START, bData, 1);
								// Downloads wait for the 'S' ack in state 4; uploads wait for the
								// 'U' ack in state 21.
								Rs232c->iSubState = bDown ? 4 : 0x15;		// 21
							}
							break;

						// Header: size high byte first, then the bare file name without its
						// terminator. 70000 bytes gives 00 01 11 70.
						case 5:
							Module1.GetFileLength(&Rs232c->cFileOp, &dwSize);
							bData[0] = (byte) (dwSize >> 24);
							bData[1] = (byte) (dwSize >> 16);
							bData[2] = (byte) (dwSize >> 8);
							bData[3] = (byte) dwSize;
							GetFileNameProcess(bData + 4, (byte*) chrName);
							RequestSendProcess(Rs232c, CMD_DWN_HEAD, bData, 4 + (int) Module1.strlen((sbyte*) (bData + 4)));
							Rs232c->iSubState = 6;
							break;

						// Each block extends the running CRC and waits for its ack in state 6; end
						// of file sends 'E' and waits in state 10.
						case 8:
							Module1.ReadFile(Rs232c->cFileOp.hFile, bData, BLOCK_SIZE, &dwSize, 0);
							if (dwSize != 0)
							{
								Rs232c->iFileCrc = CRC16CalcuProcess(Rs232c->iFileCrc, (int) dwSize, bData);
								RequestSendProcess(Rs232c, CMD_DWN_DATA, bData, (int) dwSize);
								Rs232c->iSubState = 6;
							}
							else
							{
								Module1.CloseFileIfOpen(&Rs232c->cFileOp);
								bData[0] = (byte) (Rs232c->iFileCrc >> 8);
								bData[1] = (byte) Rs232c->iFileCrc;
								RequestSendProcess(Rs232c, CMD_DWN_END, bData, 2);
								Rs232c->iSubState = 10;
							}
							break;

						case 11:
							DownLoadFinProc(Rs232c);
							break;

						// Sends 'R' and waits in 24, 29 or 33, which DownUpLoadRecvWait maps back
						// to the matching block handler.
						case 22:
						case 28:
						case 32:
							RequestSendProcess(Rs232c, CMD_UP_DATA, null, 0);
							Rs232c->iSubState = Rs232c->iSubState == 22 ? 24 : Rs232c->iSubState + 1;
							break;

						case 26:
							RequestSendProcess(Rs232c, CMD_END, null, 0);
							Rs232c->iSubState = 27;
							break;

						default:
							DownUpLoadRecvWait(Rs232c);
							break;
					}
				}
				// Runs for every outcome, including termination mid-job.
				if (Rs232c->iComFileHandle != -1)
				{
					Module1.CloseHandle(Rs232c->iComFileHandle);
					Rs232c->iComFileHandle = -1;
				}
				Module1.CloseFileIfOpen(&Rs232c->cFileOp);
				// A download leaves the source file alone; an upload that did not complete has its
				// partial file deleted.
				if (Module1.CcComMg->iState != 1 && !bDown && iJob != 4)
				{
					Module1.DeleteFileByName(&Rs232c->cFileOp, chrName);
				}
				// The other outcomes log nothing here; FileSendAbnormalProcess has already logged
				// the abort.
				switch (Module1.CcComMg->iState)
				{
					case 1: LogDisp("Completed."); break;
					case 3: LogDisp("Ended by the FACP."); break;
					case 7: LogDisp("Time-out while writing."); break;
				}
				// Cleared last, so RunJob reads the final iState.
				bJob = false;
			}
		}

		/// <summary>
		/// Waits for the reply to the request in sSendBackup, resending until a good non-NACK frame
		/// arrives or the retries run out. It then handles the reply for the current state and
		/// returns 1, or 0 when the job ended.
		/// </summary>
		unsafe private int DownUpLoadRecvWait(RS232C* Rs232c)
		{
			int Result = 0;
			int iretRcv;
			int iWaitCnt = 0;
			for (;;)
			{
				iretRcv = ReceiveProcess(Rs232c);
				if (iretRcv == 1)
				{
					if (NackRecvCheckProcess(Rs232c) == 0)
					{
						Result = 1;
						break;
					}
					// Once a NACK is seen, every later resend in this wait uses the short pause.
					iWaitCnt = 1;
				}
				if (iretRcv == -6)
				{
					return 0;
				}
				// In state 7 the panel sends progress unasked, so a silent read ends the job as a
				// write time-out (7).
				if (iretRcv == -2 && Rs232c->iSubState == 7)
				{
					FileSendAbnormalProcess(Rs232c, 7);
					return 0;
				}

				// Checked before incrementing: 11 resends are allowed, and the 12th failure ends
				// with 4. After 'E' (state 10) 65 resends are allowed.
				int iCnt = 10;
				if (Rs232c->iSubState == 10)
				{
					iCnt = 64;
				}
				if (Rs232c->iCommandRetryCnt > iCnt)
				{
					FileSendAbnormalProcess(Rs232c, 4);
					return 0;
				}
				++Rs232c->iCommandRetryCnt;
				// sSendData may hold an ack sent since, so the saved request is restored.
				Module1.memcpy(&Rs232c->sSendData[0], &Rs232c->sSendBackup[0], (uint) Rs232c->iSendBackupLength);
				Rs232c->iSendLength = Rs232c->iSendBackupLength;
				if (iWaitCnt == 1)
				{
					Module1.Sleep(300);
				}
				else
				{
					// No pause after a time-out, since the read already waited; other bad frames
					// wait 3 s.
					if (iretRcv != -2)
					{
						Module1.Sleep(3000);
					}
				}

				SendProcess(Rs232c);
			}
			int KyoseiShury = 0;
			if (Result == 1)
			{
				// A 'P' reply in any state is acknowledged and ends the job with 3.
				KyoseiShury = KyoseiShuryoCheck(Rs232c);
				if (KyoseiShury != 1)
				{
					// Each case is the waiting state minus 2.
					int iWkKey = Rs232c->iSubState - 2;

					switch (iWkKey)
					{
						// State 2, version reply: job 4 goes on to send 'Z' (26); the others
						// finish (11).
						case 0:
							if (VersionInfoProcess(Rs232c) != 2)
							{
								Result = 0;
							}
							else
							{
								if (Module1.CcComMg->iAppliInfo == 4)
								{
									Rs232c->iSubState = 0x1A;		// 26
								}
								else
								{
									Rs232c->iSubState = 0x0B;		// 11
								}
							}
							break;

						// State 4: the 'S' ack leads to the header in state 5.
						case 2:
							if (AckRecvProcess(Rs232c) != 2)
							{
								Result = 0;
							}
							else
							{
								Rs232c->iSubState = 5;
							}
							break;

						// State 6: the ack of the header or a block leads to reading the next
						// block in state 8.
						case 4:
							if (AckRecvProcess(Rs232c) != 2)
							{
								Result = 0;
							}
							else
							{
								Rs232c->iSubState = 8;
							}
							break;

						// State 7: the state stays 7 until the last progress frame switches it to
						// 2.
						case 5:
							if (WCommandRecvProcess(Rs232c) != 2)
							{
								Result = 0;
							}
							else
							{
							}
							break;

						// State 10: after the 'E' ack, the program download waits for progress
						// starting at 50/100; the config download finishes.
						case 8:
							if (AckRecvProcess(Rs232c) != 2)
							{
								Result = 0;
							}
							else
							{
								if (Module1.CcComMg->iAppliInfo == 3)
								{
									Rs232c->iSubState = 7;
									Module1.CcComMg->iTotalCount = 100;
									Module1.CcComMg->iWriteCount = 50;
								}
								else
								{
									Rs232c->iSubState = 0x0B;		// 11
								}
							}
							break;

						// State 21: the 'U' ack picks the block loop for the job.
						case 19:
							if (AckRecvProcess(Rs232c) != 2)
							{
								Result = 0;
							}
							else
							{
								if (Module1.CcComMg->iAppliInfo == 6)
								{
									Rs232c->iSubState = 0x1C;		// 28
								}
								else
								{
									if (Module1.CcComMg->iAppliInfo == 5)
									{
										Rs232c->iSubState = 0x20;		// 32
									}
									else
									{
										Rs232c->iSubState = 0x16;		// 22
									}
								}
							}
							break;

						case 22:
							if (DataRecvProcess(Rs232c) != 2)
							{
								Result = 0;
							}
							else
							{
							}
							break;

						// State 27: the 'Z' ack completes the version read.
						case 25:
							if (AckRecvProcess(Rs232c) != 2)
							{
								Result = 0;
							}
							else
							{
								Rs232c->iSubState = 0;
								Module1.CcComMg->iAppliInfo = 0;
								Module1.CcComMg->iState = 1;
							}
							break;

						case 27:
							if (DataEventRecvProcess(Rs232c) != 2)
							{
								Result = 0;
							}
							else
							{
							}
							break;

						case 31:
							if (DataMenteRecvProcess(Rs232c) != 2)
							{
								Result = 0;
							}
							break;

					}
				}
				else
				{
					AckSendProcessing(Rs232c, Rs232c->sOrigRcvData[2]);
					FileSendAbnormalProcess(Rs232c, 3);
				}
			}
			else
			{
				FileSendAbnormalProcess(Rs232c, -1);
				Result = 0;
			}
			// A reply that fails its state's check ends the job with -1.
			if (Result == 0)
			{
				FileSendAbnormalProcess(Rs232c, -1);
			}

			return Result;
		}

		/// <summary>
		/// Used when an upload's file is complete or the panel's write count is reached; state 2
		/// waits for the version reply.
		/// </summary>
		unsafe private void UpLoadFinProcess(RS232C* Rs232c)
		{
			VerAndCrcQueryProcess(Rs232c);
			Rs232c->iSubState = 2;
			Rs232c->iCommandRetryCnt = 0;
		}

		/// <summary>
		/// Job 4's first step: same query and state as at the end of other jobs.
		/// </summary>
		unsafe private void VerReadProcess(RS232C* Rs232c)
		{
			VerAndCrcQueryProcess(Rs232c);
			Rs232c->iSubState = 2;
			Rs232c->iCommandRetryCnt = 0;
		}

		/// <summary>
		/// False when the stored password can't be read or differs; the comparison is exact and
		/// case-sensitive.
		/// </summary>
		private bool CheckPassword(string strInputPass)
		{
			bool Result = false;

			string strPass;
			strPass = "";

			if (Module1.GetPasswordPrg(ref strPass) == false)
			{
				Result = false;
			}
			else
			{
				if (strInputPass != strPass)
				{
					Result = false;
				}
				else
				{
					Result = true;
				}
			}
			return Result;
		}

		private void DispIcon()
		{
			lblPN.Visible = true;
			lblN.Visible = false;
		}

		/// <summary>
		/// Rewrites the file with 14 bytes in front: the start time, then the end time, each as
		/// seven two-digit groups (century, year, month, day, hour, minute, second), each group
		/// passed through ConvStrToInt and ConvIntToBcd into one byte.
		/// </summary>
		private void WriteTime(string strFileName, DateTime dtFrom, DateTime dtTo)
		{
			byte[] bWriteData;
			string tmpStr, tmpStr2;

			byte[] OrgData=null;

			OrgData = File.ReadAllBytes(strFileName);

			bWriteData = new byte[OrgData.Length + 14];
			tmpStr = string.Format("{0:yyyyMMddHHmmss}", dtFrom);
			tmpStr2 = string.Format("{0:yyyyMMddHHmmss}", dtTo);
			bWriteData[0] = Module1.ConvIntToBcd(Module1.ConvStrToInt(tmpStr.Substring(0, 2)));
			bWriteData[1] = Module1.ConvIntToBcd(Module1.ConvStrToInt(tmpStr.Substring(2, 2)));
			bWriteData[2] = Module1.ConvIntToBcd(Module1.ConvStrToInt(tmpStr.Substring(4, 2)));
			bWriteData[3] = Module1.ConvIntToBcd(Module1.ConvStrToInt(tmpStr.Substring(6, 2)));
			bWriteData[4] = Module1.ConvIntToBcd(Module1.ConvStrToInt(tmpStr.Substring(8, 2)));
			bWriteData[5] = Module1.ConvIntToBcd(Module1.ConvStrToInt(tmpStr.Substring(10, 2)));
			bWriteData[6] = Module1.ConvIntToBcd(Module1.ConvStrToInt(tmpStr.Substring(12, 2)));
			bWriteData[7] = Module1.ConvIntToBcd(Module1.ConvStrToInt(tmpStr2.Substring(0, 2)));
			bWriteData[8] = Module1.ConvIntToBcd(Module1.ConvStrToInt(tmpStr2.Substring(2, 2)));
			bWriteData[9] = Module1.ConvIntToBcd(Module1.ConvStrToInt(tmpStr2.Substring(4, 2)));
			bWriteData[10] = Module1.ConvIntToBcd(Module1.ConvStrToInt(tmpStr2.Substring(6, 2)));
			bWriteData[11] = Module1.ConvIntToBcd(Module1.ConvStrToInt(tmpStr2.Substring(8, 2)));
			bWriteData[12] = Module1.ConvIntToBcd(Module1.ConvStrToInt(tmpStr2.Substring(10, 2)));
			bWriteData[13] = Module1.ConvIntToBcd(Module1.ConvStrToInt(tmpStr2.Substring(12, 2)));
			Array.ConstrainedCopy(OrgData, 0, bWriteData, 14, OrgData.Length);

			File.WriteAllBytes(strFileName, bWriteData);
		}

		unsafe private void FSelFnc_Load(object sender, EventArgs e)
		{
			void* pCommon = null;
			sbyte* chrName = stackalloc sbyte[64];

			clsCmn = new ClsCommon();
			// On failure the form exits before the worker exists, so nothing touches CcComMg.
			if (clsCmn.Create(&pCommon, (uint) sizeof(COM_MG), Module1.ConvStrToChr("PCCP_COMMON", chrName)) == 0)
			{
				MessageBox.Show("Failed to create the common area.", "PCCP", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				Application.Exit();
				return;
			}
			Module1.CcComMg = (COM_MG*) pCommon;
			// Started only after CcComMg is set, since the worker reads it.
			g_Thread = new System.Threading.Thread(ThreadProc);
			g_Thread.Start();

			// Guards the combo fill so the initial selection is not written back.
			bEdit = true;
			Module1.AddCmbItems(cmbKind, 0, "PN", "N");
			cmbKind.SelectedValue = Module1.g_intKind;
			bEdit = false;

			DispIcon();
		}

		private void FSelFnc_FormClosed(object sender, FormClosedEventArgs e)
		{
			// The worker stops before the shared block goes; its log lines still reach the list.
			bTerminate = true;
			while (g_Thread != null && !g_Thread.Join(20))
			{
				Application.DoEvents();
			}
			clsCmn.Close();
			if (clsCmn != null)
			{
				clsCmn.Dispose();
				clsCmn = null;
			}
		}

		private void FSelFnc_Shown(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Runs on every activation while Module1.g_bLogon is false, showing the startup dialog
		/// each time.
		/// </summary>
		private void FSelFnc_Activated(object sender, EventArgs e)
		{
			FStartup frmStartup = null;

			if (!Module1.g_bLogon)
			{
				try
				{
					frmStartup = new FStartup();
					frmStartup.ShowDialog();
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				if (Module1.g_bEditMode)
				{
					MessageBox.Show("COM port is not available.", "PCCP", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
		}

		private void cmbKind_SelectedValueChanged(object sender, EventArgs e)
		{
			if (!bEdit)
			{
				Module1.g_intKind = (int) cmbKind.SelectedValue;
			}
		}

		/// <summary>
		/// bEdit stays set while the editor is open, so the kind can't change under it.
		/// </summary>
		private void btnCfgDatEdt_Click(object sender, EventArgs e)
		{
			FCfgDatEdt frmCfgDatEdt = null;

			bEdit = true;
			try
			{
				frmCfgDatEdt = new FCfgDatEdt();
				frmCfgDatEdt.ShowDialog();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			finally
			{
				bEdit = false;
			}
		}

		private void btnOption_Click(object sender, EventArgs e)
		{
			FDlgOption frmOption = null;

			try
			{
				frmOption = new FDlgOption();
				frmOption.ShowDialog();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void btnEnd_Click(object sender, EventArgs e)
		{
			// FormClosed still runs afterwards and waits for the worker.
			bTerminate = true;
			Application.Exit();
		}

		private void btnDwnMainPrg_Click(object sender, EventArgs e)
		{
		}

		private void btnDwnAlePrg_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Without a COM port the panel jobs say so and do nothing.
		/// </summary>
		private bool CheckEditMode()
		{
			if (Module1.g_bEditMode)
			{
				MessageBox.Show("COM port is not available.", "PCCP", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			return Module1.g_bEditMode;
		}

		private void btnUpCfgDat_Click(object sender, EventArgs e)
		{
			if (CheckEditMode() || dlgSave.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			LogDisp(btnUpCfgDat.Text);
			RunJob(1, dlgSave.FileName);
		}

		private void btnDwnCfgDat_Click(object sender, EventArgs e)
		{
			if (CheckEditMode() || dlgOpen.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			LogDisp(btnDwnCfgDat.Text);
			RunJob(2, dlgOpen.FileName);
		}

		/// <summary>
		/// Asks the program password, reads the panel's version into strCurVer, then downloads
		/// strDwnPrg.
		/// </summary>
		private void btnDwnOpePrg_Click(object sender, EventArgs e)
		{
			FDlgPassword frmPassword = null;

			if (CheckEditMode())
			{
				return;
			}
			frmPassword = new FDlgPassword();
			if (frmPassword.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			if (!CheckPassword(frmPassword.p_strPassword))
			{
				MessageBox.Show("The password is incorrect.", "PCCP", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			if (dlgOpen.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			strDwnPrg = dlgOpen.FileName;
			LogDisp(btnDwnOpePrg.Text);
			// Job 4 puts the current version in sVer1 before the download overwrites it; a failure
			// stops here.
			if (RunJob(4, "") != 1)
			{
				return;
			}
			strCurVer = GetVersionStr();
			LogDisp("Version: " + strCurVer);
			if (RunJob(3, strDwnPrg) == 1)
			{
				LogDisp("Version: " + GetVersionStr());
			}
		}

		/// <summary>
		/// 38 bytes read as ANSI text, with trailing spaces and NULs trimmed.
		/// </summary>
		unsafe private string GetVersionStr()
		{
			return new string((sbyte*) Module1.CcComMg->sVer1, 0, 38).TrimEnd(' ', '\0');
		}

		/// <summary>
		/// Runs job iAppliInfo on the worker with strFile, the buttons disabled, pumping messages
		/// until it ends; returns CcComMg->iState (1 done).
		/// </summary>
		unsafe private int RunJob(int iAppliInfo, string strFile)
		{
			// btnEnd and cmbKind stay usable; ending sets bTerminate, which makes the worker drop
			// the job and clear bJob.
			groupBox1.Enabled = false;
			btnOption.Enabled = false;
			g_strFile = strFile;
			Module1.CcComMg->iState = 0;
			Module1.CcComMg->iAppliInfo = iAppliInfo;
			bJob = true;
			while (bJob)
			{
				Application.DoEvents();
				Module1.Sleep(20);
			}
			groupBox1.Enabled = true;
			btnOption.Enabled = true;
			// 1 completed, 3 ended by the panel, 4 retries exhausted, 7 write time-out, -1 other
			// failures, 0 if the worker stopped before an outcome.
			return Module1.CcComMg->iState;
		}

		private void btnUpEvtLog_Click(object sender, EventArgs e)
		{
		}

		private void btnUpMntLog_Click(object sender, EventArgs e)
		{
		}

		private void btnEvtLogLst_Click(object sender, EventArgs e)
		{
			ShowLogList(6, "event log");
		}

		private void btnMntLst_Click(object sender, EventArgs e)
		{
			ShowLogList(5, "maintenance log");
		}

		/// <summary>
		/// With the panel reachable and the upload accepted, runs job iAppliInfo (6 event log, 5
		/// maintenance log) into a work file, prepends the upload's start and end times and shows
		/// the log, which asks to be saved on closing. Otherwise the list opens on a saved file.
		/// </summary>
		private void ShowLogList(int iAppliInfo, string strName)
		{
			FEvtLog frmEvtLog = null;
			string strFile = null;
			DateTime dtFrom;

			if (!Module1.g_bEditMode && MessageBox.Show(String.Format("Upload the {0} from the FACP?", strName), "PCCP", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				// An empty temporary file is created; the upload truncates it and writes into it.
				strFile = Path.GetTempFileName();
				dtFrom = DateTime.Now;
				if (RunJob(iAppliInfo, strFile) != 1)
				{
					return;		// the worker has deleted the file of a failed upload
				}
				WriteTime(strFile, dtFrom, DateTime.Now);
			}
			try
			{
				frmEvtLog = new FEvtLog(strFile != null);
				frmEvtLog.p_strFile = strFile;
				frmEvtLog.ShowDialog();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			finally
			{
				// The work file is removed whether the viewer succeeded or threw.
				if (strFile != null)
				{
					File.Delete(strFile);
				}
			}
		}

		private void FSelFnc_VisibleChanged(object sender, EventArgs e)
		{
		}
	}

}
