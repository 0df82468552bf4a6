// Stand-in for the java.io part of Microsoft's Visual J# runtime (vjslib), which no registry
// serves: only the members that the two programs call, handing on to .NET's streams and encodings.
using Encoding = System.Text.Encoding;
using Stream = System.IO.Stream;

namespace java.io
{
	public class IOException : System.Exception
	{
		public IOException(string message) : base(message) { }
	}

	public class UnsupportedEncodingException : IOException
	{
		public UnsupportedEncodingException(string message) : base(message) { }
	}

	/// <summary>The process's standard streams.</summary>
	public sealed class FileDescriptor
	{
		public static readonly FileDescriptor @in = new FileDescriptor(System.Console.OpenStandardInput());
		public static readonly FileDescriptor @out = new FileDescriptor(System.Console.OpenStandardOutput());
		public static readonly FileDescriptor err = new FileDescriptor(System.Console.OpenStandardError());

		internal readonly Stream stream;

		private FileDescriptor(Stream stream)
		{
			this.stream = stream;
		}
	}

	public class InputStream
	{
		internal readonly Stream stream;

		internal InputStream(Stream stream)
		{
			this.stream = stream;
		}

		/// <summary>The next byte, or -1 at the end.</summary>
		public virtual int read()
		{
			return stream.ReadByte();
		}

		public virtual void close()
		{
			stream.Dispose();
		}
	}

	public class FileInputStream : InputStream
	{
		public FileInputStream(string name)
			: base(new System.IO.FileStream(name, System.IO.FileMode.Open, System.IO.FileAccess.Read))
		{
		}

		public FileInputStream(FileDescriptor fdObj) : base(fdObj.stream)
		{
		}
	}

	public class OutputStream
	{
		internal readonly Stream stream;

		internal OutputStream(Stream stream)
		{
			this.stream = stream;
		}
	}

	public class FileOutputStream : OutputStream
	{
		/// <summary>Creates the file, or empties it when it is there.</summary>
		public FileOutputStream(string name)
			: base(new System.IO.FileStream(name, System.IO.FileMode.Create, System.IO.FileAccess.Write))
		{
		}

		public FileOutputStream(FileDescriptor fdObj) : base(fdObj.stream)
		{
		}
	}

	internal static class Charsets
	{
		/// <summary>The platform's default.</summary>
		internal static readonly Encoding standard = Encoding.UTF8;

		internal static Encoding forName(string enc)
		{
			try
			{
				return Encoding.GetEncoding(enc);
			}
			catch (System.ArgumentException)
			{
				throw new UnsupportedEncodingException(enc);
			}
		}
	}

	public class InputStreamReader
	{
		private readonly System.IO.StreamReader reader;

		public InputStreamReader(InputStream @in) : this(@in, Charsets.standard)
		{
		}

		public InputStreamReader(InputStream @in, string enc) : this(@in, Charsets.forName(enc))
		{
		}

		private InputStreamReader(InputStream @in, Encoding encoding)
		{
			reader = new System.IO.StreamReader(@in.stream, encoding, false);
		}

		/// <summary>Waits for input, then gives the number of characters read, or -1 at the end.</summary>
		public virtual int read(char[] cbuf, int off, int len)
		{
			int n = reader.Read(cbuf, off, len);
			return n == 0 && len > 0 ? -1 : n;
		}
	}

	public class OutputStreamWriter
	{
		private readonly Stream stream;
		private readonly System.Text.Encoder encoder;
		private readonly char[] one = new char[1];
		private readonly byte[] bytes = new byte[16];

		public OutputStreamWriter(OutputStream @out) : this(@out, Charsets.standard)
		{
		}

		public OutputStreamWriter(OutputStream @out, string enc) : this(@out, Charsets.forName(enc))
		{
		}

		private OutputStreamWriter(OutputStream @out, Encoding encoding)
		{
			stream = @out.stream;
			encoder = encoding.GetEncoder();
		}

		/// <summary>Writes the character in the low 16 bits of c.</summary>
		public virtual void write(int c)
		{
			one[0] = (char)c;
			int n = encoder.GetBytes(one, 0, 1, bytes, 0, false);
			stream.Write(bytes, 0, n);
		}

		public virtual void flush()
		{
			stream.Flush();
		}

		public virtual void close()
		{
			int n = encoder.GetBytes(one, 0, 0, bytes, 0, true);
			stream.Write(bytes, 0, n);
			stream.Dispose();
		}
	}

	public class PrintStream
	{
		private readonly OutputStreamWriter writer;

		public PrintStream(OutputStream @out)
		{
			writer = new OutputStreamWriter(@out);
		}

		public virtual void print(char c)
		{
			writer.write(c);
		}

		/// <summary>Writes s and the platform's line separator.</summary>
		public virtual void println(string s)
		{
			foreach (char c in s + System.Environment.NewLine)
				writer.write(c);
			writer.flush();
		}

		public virtual void close()
		{
			writer.close();
		}
	}
}
