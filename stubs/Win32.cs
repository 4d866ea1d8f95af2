// Stand-in for the Windows API (kernel32, user32) that Mono on Linux lacks: files through an int
// handle table, named file mappings and mutexes kept in this process, the last error, and the COMn
// serial ports, each opened as the device or pty that the environment variable PCCP_COMn names
// (default /dev/ttyS<n-1>). Only the members that the program calls are here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace PCCP
{
	[StructLayout(LayoutKind.Sequential)]
	public struct COMMTIMEOUTS
	{
		public uint ReadIntervalTimeout;
		public uint ReadTotalTimeoutMultiplier;
		public uint ReadTotalTimeoutConstant;
		public uint WriteTotalTimeoutMultiplier;
		public uint WriteTotalTimeoutConstant;
	}

	unsafe partial class Module1
	{
		const uint ERROR_FILE_NOT_FOUND = 2;
		const uint ERROR_INVALID_HANDLE = 6;
		const uint ERROR_ALREADY_EXISTS = 183;

		class ComPort { public int fd; public COMMTIMEOUTS to; }
		class Mapping { public string name; public IntPtr mem; public int refs; }

		static readonly object win32Lock = new object();
		static readonly Dictionary<int, object> win32Handles = new Dictionary<int, object>();
		static readonly Dictionary<string, Mapping> win32Mappings = new Dictionary<string, Mapping>();
		static readonly Dictionary<string, Mutex> win32Mutexes = new Dictionary<string, Mutex>();
		static int win32NextHandle = 0x100;
		[ThreadStatic] static uint win32LastError;

		static int NewHandle(object o)
		{
			lock (win32Lock) { int h = win32NextHandle++; win32Handles[h] = o; return h; }
		}

		static object GetHandle(int h)
		{
			object o;
			lock (win32Lock) { win32Handles.TryGetValue(h, out o); }
			if (o == null) win32LastError = ERROR_INVALID_HANDLE;
			return o;
		}

		static internal uint GetLastError() { return win32LastError; }

		static internal void Sleep(int dwMilliseconds) { Thread.Sleep(dwMilliseconds); }

		static internal int GetSystemMetrics(int nIndex)
		{
			switch (nIndex)
			{
				case 4: return SystemInformation.CaptionHeight;
				case 8: return SystemInformation.FixedFrameBorderSize.Height;
				default: return 0;
			}
		}

		/// <summary>
		/// Sends nothing and always returns 0, whereas Windows delivers the message to the window
		/// and returns its result.
		/// </summary>
		static internal int SendMessageW(WindowHandle* hWnd, uint Msg, uint wParam, int lParam) { return 0; }

		static internal sbyte* GlobalFree(sbyte* hMem) { Marshal.FreeHGlobal((IntPtr)hMem); return null; }

		static internal int strcpy_s(sbyte* dest, int size, sbyte* src)
		{
			int len = (int)strlen(src);
			if (len >= size) { if (size > 0) dest[0] = 0; return 34; }
			memcpy(dest, src, (uint)len + 1);
			return 0;
		}

		// ---- files and serial ports ----

		[DllImport("libc", SetLastError = true)] static extern int open(string path, int flags);
		[DllImport("libc", SetLastError = true)] static extern int close(int fd);
		[DllImport("libc", SetLastError = true)] static extern IntPtr read(int fd, byte* buf, IntPtr count);
		[DllImport("libc", SetLastError = true)] static extern IntPtr write(int fd, byte* buf, IntPtr count);
		[DllImport("libc", SetLastError = true)] static extern int poll(long* fds, uint nfds, int timeout);

		static int PollIn(int fd, int ms)
		{
			long pfd = (uint)fd | (1L << 32);		// struct pollfd { int fd; short events = POLLIN; short revents; }
			return poll(&pfd, 1, ms) > 0 ? 1 : 0;
		}

		static internal int CreateFileA(sbyte* lpFileName, uint dwDesiredAccess, int dwShareMode, int lpSecurityAttributes, int dwCreationDisposition, uint dwFlagsAndAttributes, int hTemplateFile)
		{
			string name = new string(lpFileName);
			string port = name.StartsWith(@"\\.\") ? name.Substring(4) : name;
			try
			{
				// Only names of three letters and one digit count as ports here, so COM10 and up
				// go to the file branch, while Windows opens them as ports through the \\.\
				// prefix.
				if (port.Length == 4 && port.StartsWith("COM", StringComparison.OrdinalIgnoreCase) && char.IsDigit(port[3]))
				{
					string dev = Environment.GetEnvironmentVariable("PCCP_" + port.ToUpper()) ?? "/dev/ttyS" + (port[3] - '1');
					int fd = open(dev, 2 | 0x100);		// O_RDWR | O_NOCTTY
					if (fd < 0) { win32LastError = ERROR_FILE_NOT_FOUND; return -1; }
					return NewHandle(new ComPort { fd = fd });
				}
				FileMode mode = dwCreationDisposition == 1 ? FileMode.CreateNew : dwCreationDisposition == 2 ? FileMode.Create
					: dwCreationDisposition == 4 ? FileMode.OpenOrCreate : dwCreationDisposition == 5 ? FileMode.Truncate : FileMode.Open;
				FileAccess access = (dwDesiredAccess & 0x40000000u) == 0 ? FileAccess.Read
					: (dwDesiredAccess & 0x80000000u) == 0 ? FileAccess.Write : FileAccess.ReadWrite;
				// The share mode argument is ignored and every file is opened sharing read, write
				// and delete, while Windows enforces dwShareMode.
				return NewHandle(new FileStream(name, mode, access, FileShare.ReadWrite | FileShare.Delete));
			}
			catch (Exception)
			{
				// Every failure reports ERROR_FILE_NOT_FOUND here, where Windows sets the error of
				// the real cause.
				win32LastError = ERROR_FILE_NOT_FOUND;
				return -1;
			}
		}

		static internal int ReadFile(int hFile, byte* lpBuffer, uint nNumberOfBytesToRead, uint* lpNumberOfBytesRead, int lpOverlapped)
		{
			object o = GetHandle(hFile);
			*lpNumberOfBytesRead = 0;
			if (o is FileStream fs)
			{
				byte[] buf = new byte[nNumberOfBytesToRead];
				int n = fs.Read(buf, 0, buf.Length);
				Marshal.Copy(buf, 0, (IntPtr)lpBuffer, n);
				*lpNumberOfBytesRead = (uint)n;
				return 1;
			}
			ComPort cp = o as ComPort;
			if (cp == null) return 0;
			// The total time-out runs from the call; the interval time-out from the last byte read.
			int total = (int)(cp.to.ReadTotalTimeoutConstant + cp.to.ReadTotalTimeoutMultiplier * nNumberOfBytesToRead);
			// With both total time-outs at zero, this stub waits for the first byte without limit
			// even when ReadIntervalTimeout is MAXDWORD, the case in which Windows returns at once
			// with what has arrived.
			int deadline = Environment.TickCount + (total > 0 ? total : int.MaxValue / 2);
			uint got = 0;
			while (got < nNumberOfBytesToRead)
			{
				int wait = deadline - Environment.TickCount;
				if (got > 0 && cp.to.ReadIntervalTimeout != 0) wait = Math.Min(wait, (int)cp.to.ReadIntervalTimeout);
				if (wait <= 0 || PollIn(cp.fd, wait) == 0) break;
				long n = (long)read(cp.fd, lpBuffer + got, (IntPtr)(nNumberOfBytesToRead - got));
				if (n <= 0) break;
				got += (uint)n;
			}
			*lpNumberOfBytesRead = got;
			return 1;
		}

		static internal int WriteFile(int hFile, byte* lpBuffer, uint nNumberOfBytesToWrite, uint* lpNumberOfBytesWritten, int lpOverlapped)
		{
			object o = GetHandle(hFile);
			*lpNumberOfBytesWritten = 0;
			if (o is FileStream fs)
			{
				byte[] buf = new byte[nNumberOfBytesToWrite];
				Marshal.Copy((IntPtr)lpBuffer, buf, 0, buf.Length);
				fs.Write(buf, 0, buf.Length);
				fs.Flush();
				*lpNumberOfBytesWritten = nNumberOfBytesToWrite;
				return 1;
			}
			ComPort cp = o as ComPort;
			if (cp == null) return 0;
			uint done = 0;
			while (done < nNumberOfBytesToWrite)
			{
				long n = (long)write(cp.fd, lpBuffer + done, (IntPtr)(nNumberOfBytesToWrite - done));
				if (n <= 0) return 0;
				done += (uint)n;
			}
			*lpNumberOfBytesWritten = done;
			return 1;
		}

		static internal int SetCommTimeouts(int hFile, COMMTIMEOUTS* lpCommTimeouts)
		{
			ComPort cp = GetHandle(hFile) as ComPort;
			if (cp == null) return 0;
			cp.to = *lpCommTimeouts;
			return 1;
		}

		/// <summary>Drops whatever has been received and not yet read.</summary>
		static internal int PurgeComm(int hFile, uint dwFlags)
		{
			ComPort cp = GetHandle(hFile) as ComPort;
			if (cp == null) return 0;
			byte* buf = stackalloc byte[256];
			while (PollIn(cp.fd, 0) != 0 && (long)read(cp.fd, buf, (IntPtr)256) > 0) { }
			return 1;
		}

		static internal uint SetFilePointer(int hFile, int lDistanceToMove, int lpDistanceToMoveHigh, int dwMoveMethod)
		{
			FileStream fs = GetHandle(hFile) as FileStream;
			if (fs == null) return uint.MaxValue;
			return (uint)fs.Seek(lDistanceToMove, dwMoveMethod == 1 ? SeekOrigin.Current : dwMoveMethod == 2 ? SeekOrigin.End : SeekOrigin.Begin);
		}

		static internal uint GetFileSize(int hFile, int lpFileSizeHigh)
		{
			FileStream fs = GetHandle(hFile) as FileStream;
			return fs == null ? uint.MaxValue : (uint)fs.Length;
		}

		static internal int DeleteFileA(sbyte* lpFileName)
		{
			string name = new string(lpFileName);
			if (!File.Exists(name)) { win32LastError = ERROR_FILE_NOT_FOUND; return 0; }
			File.Delete(name);
			return 1;
		}

		static internal int CloseHandle(int hObject)
		{
			object o;
			lock (win32Lock)
			{
				if (!win32Handles.TryGetValue(hObject, out o)) { win32LastError = ERROR_INVALID_HANDLE; return 0; }
				win32Handles.Remove(hObject);
				if (o is Mapping m && --m.refs == 0)
				{
					win32Mappings.Remove(m.name);
					Marshal.FreeHGlobal(m.mem);
				}
			}
			if (o is FileStream fs) fs.Dispose();
			if (o is ComPort cp) close(cp.fd);
			return 1;
		}

		static internal int CloseHandle(void* hObject) { return CloseHandle((int)(long)hObject); }

		// ---- named shared memory and mutexes, within this process ----

		static internal void* CreateFileMappingA(int hFile, int lpAttributes, uint flProtect, uint dwMaximumSizeHigh, uint dwMaximumSizeLow, sbyte* lpName)
		{
			string name = new string(lpName);
			lock (win32Lock)
			{
				Mapping m;
				if (win32Mappings.TryGetValue(name, out m))
					win32LastError = ERROR_ALREADY_EXISTS;
				else
				{
					m = new Mapping { name = name, mem = Marshal.AllocHGlobal((int)dwMaximumSizeLow) };
					memset((void*)m.mem, 0, dwMaximumSizeLow);
					win32Mappings[name] = m;
					win32LastError = 0;
				}
				m.refs++;
				return (void*)NewHandle(m);
			}
		}

		static internal void* OpenFileMappingA(uint dwDesiredAccess, int bInheritHandle, sbyte* lpName)
		{
			lock (win32Lock)
			{
				Mapping m;
				if (!win32Mappings.TryGetValue(new string(lpName), out m)) { win32LastError = ERROR_FILE_NOT_FOUND; return null; }
				m.refs++;
				return (void*)NewHandle(m);
			}
		}

		static internal void* MapViewOfFile(void* hFileMappingObject, uint dwDesiredAccess, uint dwFileOffsetHigh, uint dwFileOffsetLow, uint dwNumberOfBytesToMap)
		{
			Mapping m = GetHandle((int)(long)hFileMappingObject) as Mapping;
			return m == null ? null : (byte*)m.mem + dwFileOffsetLow;
		}

		/// <summary>
		/// Does nothing here, and a mapping's memory is freed only when its last handle closes,
		/// whereas Windows also keeps it while any view is still mapped.
		/// </summary>
		static internal int UnmapViewOfFile(void* lpBaseAddress) { return 1; }

		static internal int CreateMutexA(int lpMutexAttributes, int bInitialOwner, sbyte* lpName)
		{
			Mutex mu;
			lock (win32Lock)
			{
				string name = lpName == null ? null : new string(lpName);
				if (name != null && win32Mutexes.TryGetValue(name, out mu))
					win32LastError = ERROR_ALREADY_EXISTS;
				else
				{
					mu = new Mutex(false);
					if (name != null) win32Mutexes[name] = mu;
					win32LastError = 0;
				}
			}
			// For a name that already exists this stub still waits to own the mutex, while Windows
			// ignores bInitialOwner then.
			if (bInitialOwner != 0) mu.WaitOne();
			return NewHandle(mu);
		}

		static internal uint WaitForSingleObject(int hHandle, uint dwMilliseconds)
		{
			Mutex mu = GetHandle(hHandle) as Mutex;
			if (mu == null) return uint.MaxValue;
			return mu.WaitOne(dwMilliseconds == uint.MaxValue ? -1 : (int)dwMilliseconds) ? 0u : 0x102u;
		}

		static internal int ReleaseMutex(int hMutex)
		{
			Mutex mu = GetHandle(hMutex) as Mutex;
			if (mu == null) return 0;
			try { mu.ReleaseMutex(); return 1; }
			catch (ApplicationException) { win32LastError = 288; return 0; }
		}
	}
}
