using System;
using System.Runtime.InteropServices;

namespace PCCP
{
	/// <summary>
	/// The block shared through ClsCommon between the window and the transfer thread.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	unsafe public struct COM_MG
	{
		public int iState;				// 1 done, 3 forced end, 7 time-out while writing, -1 abnormal
		public int iAppliInfo;			// the job: 0 idle, 1 config upload, 2 config download, 3 program download, 4 version, 5 maintenance log, 6 event log
		public int iTotalCount;
		public int iWriteCount;
		public fixed byte sVer1[38];
	}

	/// <summary>
	/// One serial line and the frame being sent and received on it.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	unsafe public struct RS232C
	{
		public const int ORIG_SIZE = 4274;				// a decoded frame at most
		public const int RAW_SIZE = ORIG_SIZE * 2;		// the same frame with every byte escaped

		public int iComFileHandle;
		public int iSubState;
		public int iCommandRetryCnt;
		public sbyte iPacketSeqNo;
		public int iSendLength;
		public int iSendBackupLength;
		public int iRecvLength;
		public int iRecvHkDataLength;
		public CFileOp cFileOp;						// the file being sent or received
		public ushort iFileCrc;						// CRC16 of the blocks sent so far
		public fixed byte sSendData[RAW_SIZE];
		public fixed byte sSendBackup[RAW_SIZE];
		public fixed byte sRecvData[RAW_SIZE];
		public fixed byte sOrigRcvData[ORIG_SIZE];
		public fixed byte sVersion[38];
	}

	/// <summary>
	/// A file opened through Module1's file helpers: the handle is its first int, 0 when closed.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct CFileOp
	{
		public int hFile;
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct WindowHandle
	{
		public int unused;
	}

	/// <summary>
	/// One record of the panel's event or maintenance log, as the panel sends it. Texts are ASCII,
	/// padded with NUL.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	unsafe public struct st_EVENT_LOG
	{
		public byte bType;				// event type
		public byte bSub;				// sub code
		public ushort wClass;			// classification code, low byte first
		public fixed byte bTime[7];		// date and time in BCD: century, year, month, day, hour, minute, second
		public fixed byte sClass[24];	// classification
		public fixed byte sStatus[24];	// status
		public fixed byte sDevMsg[32];	// device message
		public fixed byte sAddress[8];	// address
		public fixed byte sNote[16];	// note
	}
}
