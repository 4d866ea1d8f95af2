// Stand-in for the fire alarm control panel (FACP) on the far end of the serial line. It reads
// frames from a pty (made with socat) and keeps a folder as its memory: config.dat (a config
// download as received, sent back by a config upload), program.bin (a program download, written in
// ten parts with 'W' progress), event.log and mainte.log (sent as they are by the log uploads). Its
// version reply reports the size and CRC16 of what it holds. A frame whose CRC8 fails gets a NACK;
// a frame repeated as it was gets the same reply again.
// Usage: mono Panel.exe /tmp/ttyB FOLDER
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

static class Panel
{
	const int Block = 1024;
	static FileStream port, portOut;		// one stream each way: Mono's FileStream writes back what it has read
	static string dir;

	[DllImport("libc")] static extern int tcflush(int fd, int queue);

	static int Main(string[] args)
	{
		port = new FileStream(args[0], FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
		portOut = new FileStream(args[0], FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
		dir = args[1];
		tcflush((int)port.SafeFileHandle.DangerousGetHandle(), 0);		// a panel just started has heard nothing yet
		var received = new MemoryStream();
		byte[] last = null, lastReply = null, upload = null;
		int job = 0, size = 0, upPos = 0;
		for (byte[] f; (f = ReadFrame()) != null; )
		{
			if (f.Length < 5 || Crc8(f, 2, f.Length - 3) != f[1])
			{
				Send(Frame(f.Length > 2 ? f[2] : (byte)0, 'n'));
				continue;
			}
			if (last != null && f.SequenceEqual(last))
			{
				Send(lastReply);
				continue;
			}
			byte seq = f[2];
			byte[] d = f.Skip(4).Take(f.Length - 5).ToArray();
			byte[] reply = Frame(seq, 'a');
			bool write = false;
			switch ((char)f[3])
			{
				case 'S': job = d[0]; received.SetLength(0); break;
				case 'F': size = d[0] << 24 | d[1] << 16 | d[2] << 8 | d[3]; break;
				case 'B': received.Write(d, 0, d.Length); break;
				case 'E':
					if (received.Length != size || Crc16(received.ToArray()) != (d[0] << 8 | d[1]))
						reply = Frame(seq, 'P');
					else if (job == 3)
						write = true;
					else
						File.WriteAllBytes(Path.Combine(dir, NameOf(job)), received.ToArray());
					break;
				case 'U':
					job = d[0];
					upPos = 0;
					upload = File.Exists(Path.Combine(dir, NameOf(job))) ? File.ReadAllBytes(Path.Combine(dir, NameOf(job))) : null;
					if (upload == null) reply = Frame(seq, 'P');
					break;
				case 'R':
					int n = Math.Min(Block, upload.Length - upPos);
					reply = Frame(seq, 'D', upload.Skip(upPos).Take(n).ToArray());
					upPos += n;
					break;
				case 'v': reply = Frame(seq, 'V', Encoding.ASCII.GetBytes(string.Format("PRG {0} CFG {1}", Held("program.bin"), Held("config.dat")).PadRight(38))); break;
				case 'Z': break;
				default: reply = Frame(seq, 'n'); break;
			}
			Send(reply);
			last = f;
			lastReply = reply;
			if (write)
				WriteProgram(seq, received.ToArray());
		}
		return 0;
	}

	static string NameOf(int job)
	{
		return job == 3 ? "program.bin" : job == 5 ? "mainte.log" : job == 6 ? "event.log" : "config.dat";
	}

	/// <summary>Size and CRC16 of a file in the memory, 0 0000 when there is none.</summary>
	static string Held(string name)
	{
		byte[] b = File.Exists(Path.Combine(dir, name)) ? File.ReadAllBytes(Path.Combine(dir, name)) : new byte[0];
		return string.Format("{0:D7} {1:X4}", b.Length, Crc16(b));
	}

	/// <summary>Writes the program in ten parts, each followed by 'W' part, 10 and the PC's ACK.</summary>
	static void WriteProgram(byte seq, byte[] prg)
	{
		using (var fs = new FileStream(Path.Combine(dir, "program.bin"), FileMode.Create))
			for (int k = 1; k <= 10; k++)
			{
				int from = prg.Length * (k - 1) / 10, to = prg.Length * k / 10;
				fs.Write(prg, from, to - from);
				fs.Flush();
				Send(Frame(seq, 'W', new byte[] { (byte)k, 10 }));
				ReadFrame();
			}
	}

	/// <summary>One frame, decoded: 0x02, CRC8, sequence, command, data, 0x03; null at the end of input.</summary>
	static byte[] ReadFrame()
	{
		var f = new MemoryStream();
		int b;
		while ((b = port.ReadByte()) != 0x02)
			if (b < 0) return null;
		f.WriteByte(0x02);
		while ((b = port.ReadByte()) != 0x03)
		{
			if (b < 0) return null;
			if (b == 0x1A) b = port.ReadByte() ^ 0xFF;
			f.WriteByte((byte)b);
		}
		f.WriteByte(0x03);
		return f.ToArray();
	}

	static byte[] Frame(byte seq, char cmd, byte[] data = null)
	{
		var body = new byte[] { seq, (byte)cmd }.Concat(data ?? new byte[0]).ToArray();
		var f = new MemoryStream();
		f.WriteByte(0x02);
		foreach (byte b in new[] { Crc8(body, 0, body.Length) }.Concat(body))
		{
			if (b == 0x02 || b == 0x03 || b == 0x1A)
			{
				f.WriteByte(0x1A);
				f.WriteByte((byte)~b);
			}
			else
				f.WriteByte(b);
		}
		f.WriteByte(0x03);
		return f.ToArray();
	}

	static void Send(byte[] f)
	{
		portOut.Write(f, 0, f.Length);
		portOut.Flush();
	}

	// CRC-8/SMBUS (polynomial 0x07, initial 0), by table.
	static readonly byte[] crc8Table = Enumerable.Range(0, 256).Select(i =>
	{
		int c = i;
		for (int k = 0; k < 8; k++) c = (c & 0x80) != 0 ? (c << 1) ^ 0x07 : c << 1;
		return (byte)c;
	}).ToArray();

	static byte Crc8(byte[] b, int from, int len)
	{
		byte c = 0;
		for (int i = from; i < from + len; i++) c = crc8Table[c ^ b[i]];
		return c;
	}

	// CRC-16, reflected polynomial 0x8408, initial 0, a bit at a time.
	static int Crc16(byte[] b)
	{
		int c = 0;
		foreach (byte x in b)
		{
			c ^= x;
			for (int k = 0; k < 8; k++) c = (c & 1) != 0 ? (c >> 1) ^ 0x8408 : c >> 1;
		}
		return c;
	}
}
