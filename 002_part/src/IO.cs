using System;
using com.ms.vjsharp;

public class IO
{
	public const System.String VERSION = "2.5";
	
	public const int OS_MAC = 0;
	public const int OS_UNIX = 1;
	public const int OS_WINDOWS = 2;
	
	/// <summary>
	/// Compile-time choice that decides which line ending Screen and Outfile write for '\n'.
	/// </summary>
	public const int OS = OS_WINDOWS;
	
	public const System.String EOF_STRING = "eof";
	
	public const char CR = '\r';
	/// <summary>
	/// Char value that Input treats as the end-of-input marker.
	/// </summary>
	public const char EOF = '\uFFFF';
	public const char NL = '\n';
	public const char SPACE = ' ';
	
	//++++++++++
	//VARIABLES
	//++++++++++
	
	//object for output, created when the class is first used
	private static Output @out = new Output();
	//object for input, created when the class is first used
	private static Input @in = new Input(new Keyboard());
	//flag tells whether all input could be read
	private static bool IODone;
	
	//+++++++++++++++++++
	//UTILITY FUNCTIONS
	//+++++++++++++++++++
	
	/// <summary>
	/// check preconditions
	/// </summary>
	public static void  assume(bool condition)
	{
		assume(condition, "invalid assumption");
	} //assume
	
	/// <summary>
	/// check preconditions
	/// </summary>
	public static void  assume(bool condition, System.String msg)
	{
		if (!condition)
			error(msg);
	} //assume
	
	/// <summary>
	/// print out error message
	/// </summary>
	public static void  error(System.String msg)
	{
		// Falls back to the standard error stream when no Output object exists.
		if (@out != null)
			@out.writeLn("*** error: " + msg);
		else
			java.lang.System.err.println("*** error: " + msg);
	} //error
	
	/// <summary> get version number
	/// </summary>
	public static System.String getVersion()
	{
		return VERSION;
	} //getVersion
	
	//++++++++++++++++++++
	//READING FUNCTIONS
	//++++++++++++++++++++
	
	/// <summary>
	/// read next character
	/// </summary>
	public static char read()
	{
		char temp = @in.read();
		IODone = @in.done;
		return temp;
	} //read
	
	/// <summary>
	/// read blanks
	/// </summary>
	public static void  readBlanks()
	{
		@in.readBlanks();
		IODone = @in.done;
	} //readBlanks
	
	/// <summary>
	/// read next boolean value
	/// </summary>
	public static bool readBoolean()
	{
		bool temp = @in.readBoolean();
		IODone = @in.done;
		return temp;
	} //readBoolean
	
	/// <summary>
	/// read next real value
	/// </summary>
	public static double readDouble()
	{
		double temp = @in.readDouble();
		IODone = @in.done;
		return temp;
	} //readDouble
	
	/// <summary>
	/// read next integer value
	/// </summary>
	public static int readInt()
	{
		int temp = @in.readInt();
		IODone = @in.done;
		return temp;
	} //readInt
	
	/// <summary>
	/// read next integer value
	/// </summary>
	public static long readLong()
	{
		long temp = @in.readLong();
		IODone = @in.done;
		return temp;
	} //readlong
	
	/// <summary>
	/// read next complete line
	/// </summary>
	public static System.String readLine()
	{
		System.String temp = @in.readLine();
		IODone = @in.done;
		return temp;
	} //readLine
	
	/// <summary>
	/// eoln for next input
	/// </summary>
	public static void  readLn()
	{
		@in.readLn();
		IODone = @in.done;
	} //readLn
	
	/// <summary>
	/// read next name
	/// </summary>
	public static System.String readName()
	{
		System.String temp = @in.readName();
		IODone = @in.done;
		return temp;
	} //readName
	
	/// <summary>
	/// go to next char
	/// </summary>
	public static void  readNext()
	{
		@in.readNext();
		IODone = @in.done;
	} //readNext
	
	/// <summary>
	/// read next word
	/// </summary>
	public static System.String readWord()
	{
		System.String temp = @in.readWord();
		IODone = @in.done;
		return temp;
	} //readWord
	
	//++++++++++++++++++++++
	//WRITING FUNCTIONS
	//++++++++++++++++++++++
	
	/// <summary>
	/// print out result
	/// </summary>
	public static void  write(bool value)
	{
		@out.write(value);
	} //write
	
	public static void  write(bool value, int width)
	{
		@out.write(value, width);
	} //write
	
	public static void  write(char value)
	{
		@out.write(value);
	} //write
	
	public static void  write(char value, int width)
	{
		@out.write(value, width);
	} //write
	
	public static void  write(double value)
	{
		@out.write(value);
	} //write
	
	public static void  write(double value, int width)
	{
		@out.write(value, width);
	} //write
	
	public static void  write(int value)
	{
		@out.write(value);
	} //write
	
	public static void  write(int value, int width)
	{
		@out.write(value, width);
	} //write
	
	public static void  write(System.String value)
	{
		@out.write(value);
	} //write
	
	public static void  write(System.String value, int width)
	{
		@out.write(value, width);
	} //write
	
	public static void  writeLn()
	{
		@out.writeLn();
	} //writeLn
	
	public static void  writeLn(bool value)
	{
		@out.writeLn(value);
	} //writeLn
	
	public static void  writeLn(bool value, int width)
	{
		@out.writeLn(value, width);
	} //writeLn
	
	public static void  writeLn(char value)
	{
		@out.writeLn(value);
	} //writeLn
	
	public static void  writeLn(char value, int width)
	{
		@out.writeLn(value, width);
	} //writeLn
	
	public static void  writeLn(double value)
	{
		@out.writeLn(value);
	} //writeLn
	
	public static void  writeLn(double value, int width)
	{
		@out.writeLn(value, width);
	} //writeLn
	
	public static void  writeLn(int value)
	{
		@out.writeLn(value);
	} //writeLn
	
	public static void  writeLn(int value, int width)
	{
		@out.writeLn(value, width);
	} //writeLn
	
	public static void  writeLn(System.String value)
	{
		@out.writeLn(value);
	} //writeLn
	
	public static void  writeLn(System.String value, int width)
	{
		@out.writeLn(value, width);
	} //writeLn
	
	public static void  writeSame(char value, int number)
	{
		@out.writeSame(value, number);
	} //writeSame
	
	public static void  writeSpace(int number)
	{
		@out.writeSpace(number);
	} //writeSpace
	
	//++++++++++++++++++
	//CHECKING FUNCTIONS
	//++++++++++++++++++
	/// <summary>
	/// check whether last input was successful
	/// </summary>
	public static bool isOk()
	{
		return IODone;
	} //isOk
	
	//+++++++++++++++++
	//EXTRA FUNCTIONS
	//+++++++++++++++++
	/// <summary>
	/// try to convert primitive into object
	/// </summary>
	public static java.lang.Boolean[] wrap(bool[] a)
	{
		int i;
		java.lang.Boolean[] result = new java.lang.Boolean[a.Length];
		for (i = 0; i < a.Length; i++)
			result[i] = new java.lang.Boolean(a[i]);
		
		return result;
	} //wrap
	
	/// <summary>
	/// try to convert primitive into object
	/// </summary>
	public static java.lang.Character[] wrap(char[] a)
	{
		int i;
		java.lang.Character[] result = new java.lang.Character[a.Length];
		for (i = 0; i < a.Length; i++)
			result[i] = new java.lang.Character(a[i]);
		
		return result;
	} //wrap
	
	/// <summary>
	/// try to convert primitive into object
	/// </summary>
	public static java.lang.Byte[] wrap(sbyte[] a)
	{
		int i;
		java.lang.Byte[] result = new java.lang.Byte[a.Length];
		for (i = 0; i < a.Length; i++)
			result[i] = new java.lang.Byte(a[i]);
		
		return result;
	} //wrap
	
	/// <summary>
	/// try to convert primitive into object
	/// </summary>
	public static java.lang.Short[] wrap(short[] a)
	{
		int i;
		java.lang.Short[] result = new java.lang.Short[a.Length];
		for (i = 0; i < a.Length; i++)
			result[i] = new java.lang.Short(a[i]);
		
		return result;
	} //wrap
	
	/// <summary>
	/// try to convert primitive into object
	/// </summary>
	public static java.lang.Integer[] wrap(int[] a)
	{
		int i;
		java.lang.Integer[] result = new java.lang.Integer[a.Length];
		for (i = 0; i < a.Length; i++)
			result[i] = new java.lang.Integer(a[i]);
		
		return result;
	} //wrap
	
	/// <summary>
	/// try to convert primitive into object
	/// </summary>
	public static java.lang.Long[] wrap(long[] a)
	{
		int i;
		java.lang.Long[] result = new java.lang.Long[a.Length];
		for (i = 0; i < a.Length; i++)
			result[i] = new java.lang.Long(a[i]);
		
		return result;
	} //wrap
	
	/// <summary>
	/// try to convert primitive into object
	/// </summary>
	public static java.lang.Float[] wrap(float[] a)
	{
		int i;
		java.lang.Float[] result = new java.lang.Float[a.Length];
		for (i = 0; i < a.Length; i++)
			result[i] = new java.lang.Float(a[i]);
		
		return result;
	} //wrap

	/// <summary>
	/// try to convert primitive into object
	/// </summary>
	public static java.lang.Double[] wrap(double[] a)
	{
		int i;
		java.lang.Double[] result = new java.lang.Double[a.Length];
		for (i = 0; i < a.Length; i++)
			result[i] = new java.lang.Double(a[i]);
		
		return result;
	} //wrap
	
	public IO()
	{
	} //novj.IO.IO()

	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
	[com.ms.vjsharp.cor.JavaFlags(4227076)]
	public virtual /* final */ System.Object MemberwiseClone()
	{
		com.ms.vjsharp.lang.ObjectImpl.clone(this);
		return base.MemberwiseClone();
	} //novj.IO.MemberwiseClone()

	[com.ms.vjsharp.cor.JavaFlags(4227073)]
	public override /* final */ System.String ToString()
	{
		return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
	} //novj.IO.ToString()
} //IO

/// <summary>
/// <p>Desc: this class implements output to the standard output of the machine running the Java Virtual Machine. An instance of this class can be created by: <pre>Screen out = new Screen();</pre></p>
/// </summary>
[com.ms.vjsharp.cor.JavaInterfaces("1;Writer;")]
[com.ms.vjsharp.cor.JavaFlags(32)]
public class Screen : Writer
{
	[com.ms.vjsharp.cor.JavaFlags(0)]
	public java.io.OutputStreamWriter @out;
	
	/// <summary>
	/// open output channel to screen 
	/// </summary>
	public Screen()
	{
		java.io.FileOutputStream fos = new java.io.FileOutputStream(java.io.FileDescriptor.@out);
		try
		{
			@out = new java.io.OutputStreamWriter(fos, "ISO-8859-1");
		}
		catch (java.io.UnsupportedEncodingException)
		{
			java.lang.System.err.println("*** ISO-8859-1 encoding unavailable ****");
			@out = new java.io.OutputStreamWriter(fos);
		}
	}
	
	/// <summary>
	/// closing the output channel, no further output can happen after calling close
	/// </summary>
	public virtual void  close()
	{
		try
		{
			@out.close();
		}
		catch (java.io.IOException)
		{
		}
	} //close
	
	/// <summary>
	/// print out character
	/// </summary>
	public virtual void  write(char value)
	{
		// Each character is flushed straight away, so prompts written without a line ending still
		// appear before input is read.
		try
		{
			// A single '\n' becomes the line ending chosen by IO.OS, which is CR then LF on
			// Windows.
			if (value == '\n')
				switch (IO.OS)
				{
					case IO.OS_MAC:
						@out.write(IO.CR);
						break;
					
					case IO.OS_UNIX:
						@out.write(IO.NL);
						break;
					
					case IO.OS_WINDOWS:
						@out.write(IO.CR);
						@out.write(IO.NL);
						break;
					}
			else
				@out.write(value);
			@out.flush();
		}
		catch (java.io.IOException)
		{
		}
	} //write

	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
	[com.ms.vjsharp.cor.JavaFlags(4227076)]
	public virtual /* final */ System.Object MemberwiseClone()
	{
		com.ms.vjsharp.lang.ObjectImpl.clone(this);
		return base.MemberwiseClone();
	} //novj.Screen.MemberwiseClone()

	[com.ms.vjsharp.cor.JavaFlags(4227073)]
	public override /* final */ System.String ToString()
	{
		return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
	} //novj.Screen.ToString()
} //Screen

/// <summary>
/// <p>Desc: this class implements output to a file. In order to create an instance of this class pass the name of the file as argument of constructor. All previous content of the file will be lost. <pre>Outfile out = new Outfile("filename");</pre></p>
/// </summary>
[com.ms.vjsharp.cor.JavaInterfaces("1;Writer;")]
[com.ms.vjsharp.cor.JavaFlags(32)]
public class Outfile : Writer
{
	private java.io.PrintStream @out;
	
	/// <summary>
	/// open output file
	/// </summary>
	/// <param name="name">name of file to open
	/// </param>
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/Exception;")]
	public Outfile(System.String name)
	{
		@out = new java.io.PrintStream(new java.io.FileOutputStream(name));
	} //Outfile
	
	/// <summary>
	/// closes output file, no further printing into the file can happen after calling close. This method have to be called before the program terminates.
	/// </summary>
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/Exception;")]
	public virtual void  close()
	{
		if (@out != null)
		{
			@out.close();
			@out = null;
		}
	} //close
	
	/// <summary>
	/// print out character
	/// </summary>
	/// <param name="value">character to print out 
	/// </param>
	public virtual void  write(char value)
	{
		if (value == '\n') switch (IO.OS)
		{
			case IO.OS_MAC: 
				@out.print('\r');
				break;
			
			case IO.OS_UNIX: 
				@out.print('\n');
				break;

			case IO.OS_WINDOWS: 
				@out.print('\r');
				@out.print('\n');
				break;
		}
		else
			@out.print(value);
	} //write

	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
	[com.ms.vjsharp.cor.JavaFlags(4227076)]
	public virtual /* final */ System.Object MemberwiseClone()
	{
		com.ms.vjsharp.lang.ObjectImpl.clone(this);
		return base.MemberwiseClone();
	} //novj.Outfile.MemberwiseClone()

	[com.ms.vjsharp.cor.JavaFlags(4227073)]
	public override /* final */ System.String ToString()
	{
		return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
	} //novj.Outfile.ToString()
} //Outfile

/// <summary>
/// <p>Desc: This class implements output to screen. You can not open more than one object of this class. The object is generated by:<pre>Output out = new Output();</pre></p>
/// </summary>
[com.ms.vjsharp.cor.JavaFlags(32)]
public class Output
{
	/// <summary>
	/// Object to print to
	/// </summary>
	private Writer @out;
	
	/// <summary>
	/// Tells whether last output operation was successful 
	/// </summary>
	public bool done;
	
	/// <summary>
	/// Constructor to get the standard output
	/// </summary>
	public Output()
	{
		@out = new Screen();
		done = true;
	} //Output

	/// <summary>
	/// Print out  boolean value
	/// <param name="value">value of print out 
	/// </param>
	/// </summary>
	public virtual void  write(bool value)
	{
		// Width 1 means no padding, since every text form is at least one character long.
		write(value, 1);
	} //write
	
	public virtual void  write(bool value, int width)
	{
		System.String temp = (!value)?"false":"true";
		// Pads on the left so values line up on the right. A negative width difference writes
		// nothing, because writeSame's loop does not run.
		writeSpace(width - com.ms.vjsharp.lang.StringImpl.length(temp));
		write(temp);
	} //write
	
	public virtual void  write(char value)
	{
		@out.write(value);
	} //write
	
	public virtual void  write(char value, int width)
	{
		write(value);
		// Chars pad on the right, unlike numbers and booleans.
		writeSpace(width - 1);
	} //write
	
	public virtual void  write(double value)
	{
		write(value, 1);
	} //write
	
	public virtual void  write(double value, int width)
	{
		System.String temp = com.ms.vjsharp.lang.StringImpl.valueOf(value);
		writeSpace(width - com.ms.vjsharp.lang.StringImpl.length(temp));
		write(temp);
	} //write
	
	public virtual void  write(int value)
	{
		write(value, 1);
	} //write
	
	public virtual void  write(int value, int width)
	{
		System.String temp = com.ms.vjsharp.lang.StringImpl.valueOf(value);
		writeSpace(width - com.ms.vjsharp.lang.StringImpl.length(temp));
		// With width 5, the value 42 is written as three spaces followed by "42".
		write(temp);
	} //write
	
	public virtual void  write(System.String value)
	{
		write(value, 1);
	} //write
	
	public virtual void  write(System.String value, int width)
	{
		int length = com.ms.vjsharp.lang.StringImpl.length(value);
		for (int i = 0; i < length; i++)
			write(com.ms.vjsharp.lang.StringImpl.charAt(value, i));
		
		// Strings pad on the right. With width 6, "ab" is followed by four spaces.
		writeSpace(width - length);
	} //write
	
	public virtual void  writeLn()
	{
		write('\n');
	} //writeLn
	
	public virtual void  writeLn(bool value)
	{
		writeLn(value, 1);
	} //writeLn
	
	public virtual void  writeLn(bool value, int width)
	{
		write(value, width);
		writeLn();
	} //writeLn
	
	public virtual void  writeLn(char value)
	{
		writeLn(value, 1);
	} //writeLn
	
	public virtual void  writeLn(char value, int width)
	{
		write(value, width);
		writeLn();
	} //writeLn
	
	public virtual void  writeLn(double value)
	{
		writeLn(value, 1);
	} //writeLn
	
	public virtual void  writeLn(double value, int width)
	{
		write(value, width);
		writeLn();
	} //writeLn
	
	public virtual void  writeLn(int value)
	{
		writeLn(value, 1);
	} //writeLn
	
	public virtual void  writeLn(int value, int width)
	{
		write(value, width);
		writeLn();
	} //writeLn
	
	public virtual void  writeLn(System.String value)
	{
		writeLn(value, 1);
	} //writeLn
	
	public virtual void  writeLn(System.String value, int width)
	{
		write(value, width);
		writeLn();
	} //writeLn
	
	public virtual void  writeSame(char value, int number)
	{
		// Writes nothing when number is 0 or negative.
		for (int i = 1; i <= number; i++)
			write(value);
	} //writeSame
	
	public virtual void  writeSpace(int number)
	{
		writeSame(' ', number);
	} //writeSpace

	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
	[com.ms.vjsharp.cor.JavaFlags(4227076)]
	public virtual /* final */ System.Object MemberwiseClone()
	{
		com.ms.vjsharp.lang.ObjectImpl.clone(this);
		return base.MemberwiseClone();
	} //novj.Output.MemberwiseClone()

	[com.ms.vjsharp.cor.JavaFlags(4227073)]
	public override /* final */ System.String ToString()
	{
		return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
	} //novj.Output.ToString()
} //Output

/// <summary>
/// <p>Desc: This class implements Reader from standard input of the machine running the Java Virtual Machine. The object is generated with the following standard statement in order to use the standard input:<pre>Keyboard in = new Keyboard();</pre></p>
/// </summary>
[com.ms.vjsharp.cor.JavaFlags(32)]
[com.ms.vjsharp.cor.JavaInterfaces("1;Reader;")]
public class Keyboard:Reader
{
	private java.io.InputStreamReader @in;
	private char[] buffer;
	private int typed;
	private int used;
	
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/Exception;")]
	public Keyboard():this(null)
	{

	} //Keyboard
	
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/Exception;")]
	public Keyboard(System.String enc)
	{
		// 512-character buffer; typed and used start at 0 as the buffer's fill and read positions.
		buffer = new char[512];
		// Reads the process's standard input stream. With no encoding given, the platform default
		// is used.
		java.io.FileInputStream fis = new java.io.FileInputStream(java.io.FileDescriptor.@in);
		if (enc == null)
		{
			@in = new java.io.InputStreamReader(fis);
		}
		else
		{
			try
			{
				@in = new java.io.InputStreamReader(fis, enc);
			}
			catch (java.io.UnsupportedEncodingException)
			{
				java.lang.System.err.println("*** " + enc + " encoding unavailable ****");
				@in = new java.io.InputStreamReader(fis);
			}
		}
		typed = 0;
		used = 0;
	} //Keyboard
	
	/// <summary>
	/// close input
	/// </summary>
	public virtual void  close()
	{
	} //close
	
	/// <summary>
	/// read next character, IO.EOF at the end of the input
	/// </summary>
	public virtual char read()
	{
		// When every typed character is used, the buffer is filled again from the start.
		if (used == typed)
		{
			typed = @in.read(buffer, 0, buffer.Length);
			used = 0;
			if (typed < 0)
			{
				typed = 0;
				return IO.EOF;
			}
		}
		return buffer[used++];
	} //read

	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
	[com.ms.vjsharp.cor.JavaFlags(4227076)]
	public virtual /* final */ System.Object MemberwiseClone()
	{
		com.ms.vjsharp.lang.ObjectImpl.clone(this);
		return base.MemberwiseClone();
	} //novj.Keyboard.MemberwiseClone()

	[com.ms.vjsharp.cor.JavaFlags(4227073)]
	public override /* final */ System.String ToString()
	{
		return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
	} //novj.Keyboard.ToString()
} //Keyboard

/// <summary>
/// <p>Desc: Reads from a file. You pass the name of the file as argument to the constructor in order to open an object of this class.</p>
/// </summary>
[com.ms.vjsharp.cor.JavaInterfaces("1;Reader;")]
[com.ms.vjsharp.cor.JavaFlags(32)]
public class Infile:Reader
{
	private java.io.InputStream @in;
	
	/// <summary>
	/// reading from from file
	/// </summary>
	/// <param name="name">file name
	/// </param>
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/Exception;")]
	public Infile(System.String name)
	{
		@in = new java.io.FileInputStream(name);
	} //Infile
	
	/// <summary>
	/// closes input file, no further reading can occurr after this method is called. This method have to be called before the program terminates!
	/// </summary>
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/Exception;")]
	public virtual void  close()
	{
		if (@in != null)
		{
			@in.close();
			@in = null;
		}
	} //close
	
	/// <summary>
	/// read next byte of the file as a character, IO.EOF at its end
	/// </summary>
	public virtual char read()
	{
		int c = @in.read();
		return c == -1 ? IO.EOF : (char) c;
	} //read

	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
	[com.ms.vjsharp.cor.JavaFlags(4227076)]
	public virtual /* final */ System.Object MemberwiseClone()
	{
		com.ms.vjsharp.lang.ObjectImpl.clone(this);
		return base.MemberwiseClone();
	} //novj.Infile.MemberwiseClone()

	[com.ms.vjsharp.cor.JavaFlags(4227073)]
	public override /* final */ System.String ToString()
	{
		return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
	} //novj.Infile.ToString()
} //Infile

/// <summary>
/// <p>Desc: This class implements input from standard input. You can not open more than one object of this class. An instance of this class can be generated for instance  by: <pre>Input in = new Input();</pre></p>
/// </summary>
[com.ms.vjsharp.cor.JavaFlags(32)]
public class Input
{
	/// <summary>
	/// Object from which to read
	/// </summary>
	private Reader @in;
	
	/// <summary>
	/// Tells whether character is already in buffer
	/// </summary>
	private bool ahead;
	
	/// <summary>
	/// Character in buffer
	/// </summary>
	private char ch;
	
	/// <summary>
	/// Tells whether last input was successful
	/// </summary>
	public bool done;
	
	/// <summary>
	/// Constructor: creates object to get input from reader
	/// </summary>
	public Input(Reader rdr)
	{
		// Wraps any Reader with one character of lookahead. ch holds that character whenever ahead
		// is true.
		@in = rdr;
		done = true;
		ahead = false;
	} //Input
	
	/// <summary>
	/// Tells whether next character is a blank
	/// </summary>
	public virtual bool blank()
	{
		getAhead();
		// Only space, CR and LF count as blank, not tabs.
		return ch == '\r' | ch == '\n' | ch == ' ';
	} //blank
	
	/// <summary>
	/// Tells whether next char is digit
	/// </summary>
	public virtual bool digit()
	{
		getAhead();
		return '0' <= ch & ch <= '9';
	} //digit
	
	
	/// <summary>
	/// Read one character ahead
	/// </summary>
	private void  getAhead()
	{
		// When a character is already buffered, it is not read again, but done is still refreshed
		// from it.
		if (!ahead)
			readNext();
		else
			done = ch != IO.EOF;
	} //getAhead
	
	/// <summary>
	/// Tells whether next char is a letter
	/// </summary>
	public virtual bool letter()
	{
		getAhead();
		// ASCII letters plus a fixed set of accented Latin-1 letters.
		return ('a' <= ch & ch <= 'z')
			| ('A' <= ch & ch <= 'Z')
			| ch == '\u00E4' | ch == '\u00C4'
			| ch == '\u00F6' | ch == '\u00D6'
			| ch == '\u00FC' | ch == '\u00DC'
			| ch == '\u00DF';
	} //letter
	
	/// <summary>
	/// Tells whether end of file is not reached
	/// </summary>
	public virtual bool more()
	{
		getAhead();
		return ch != IO.EOF;
	} //more
	
	/// <summary>
	/// Sees the next character
	/// </summary>
	public virtual char next()
	{
		getAhead();
		return ch;
	} //next
	
	/// <summary>
	/// Reads next character
	/// </summary>
	public virtual char read()
	{
		getAhead();
		// Consumes the buffered character, so the next call reads a fresh one.
		ahead = false;
		return ch;
	} //read
	
	/// <summary>
	/// Read all characters that are blank
	/// </summary>
	public virtual void  readBlanks()
	{
		while (blank())
			readNext();
	} //readBlanks
	
	/// <summary>
	/// Read boolean value from input
	/// </summary>
	public virtual bool readBoolean()
	{
		bool temp;
		System.String s = readName();
		// Only the exact words "true" and "false" are accepted. Anything else gives false and sets
		// done to false.
		if (com.ms.vjsharp.lang.StringImpl.equals(s, "false"))
			temp = false;
		else if (com.ms.vjsharp.lang.StringImpl.equals(s, "true"))
			temp = true;
		else
		{
			temp = false;
			done = false;
		}
		return temp;
	} //readBoolean

	private System.String readNumber()
	{
		java.lang.StringBuffer s = new java.lang.StringBuffer();
		
		readBlanks();
		// A leading '+' is dropped and a '-' is kept. Only decimal digits follow, so an empty
		// sign-only result is possible.
		if (ch == '+')
			readNext();
		else if (ch == '-')
			s.append(read());
		while (digit())
			s.append(read());
		
		return s.ToString();
	} //readNumber
	
	/// <summary>
	/// Read integer value; 0 with done false when none stands there or it does not fit
	/// </summary>
	public virtual int readInt()
	{
		int temp;
		done = int.TryParse(readNumber(), System.Globalization.NumberStyles.AllowLeadingSign, System.Globalization.CultureInfo.InvariantCulture, out temp);
		return temp;
	} //readInt
	
	/// <summary>
	/// Read long integer value, as readInt does
	/// </summary>
	public virtual long readLong()
	{
		long temp;
		done = long.TryParse(readNumber(), System.Globalization.NumberStyles.AllowLeadingSign, System.Globalization.CultureInfo.InvariantCulture, out temp);
		return temp;
	} //readLong
	
	/// <summary>
	/// Read real value: an integer, perhaps followed by '.' and more digits; done is false when no
	/// digit was read
	/// </summary>
	public virtual double readDouble()
	{
		System.String s = readNumber();
		// readNumber leaves the character after the integer part in ch.
		if (ch == '.')
		{
			java.lang.StringBuffer fraction = new java.lang.StringBuffer();
			fraction.append(read());
			while (digit())
				fraction.append(read());
			s = s + fraction.ToString();
		}
		double temp;
		done = double.TryParse(s, System.Globalization.NumberStyles.AllowLeadingSign | System.Globalization.NumberStyles.AllowDecimalPoint, System.Globalization.CultureInfo.InvariantCulture, out temp);
		return temp;
	} //readDouble

	/// <summary>
	/// Read next line
	/// </summary>
	public virtual System.String readLine()
	{
		System.Text.StringBuilder line = new System.Text.StringBuilder();
		
		getAhead();
		// Stops at LF or end of input. A CR before the LF is not filtered and stays at the end of
		// the line.
		while (ch != '\n' && ch != IO.EOF)
		{
			line.Append(ch);
			readNext();
		}
		// Marks the LF as consumed, so the next read starts on the following line.
		ahead = false;
		
		// An empty line at end of input leaves done as set by the last character read, which is
		// false at end of input.
		done = done || line.Length > 0;
		
		return line.ToString();
	} //readLine
	
	/// <summary>
	/// Read all character of current line
	/// </summary>
	public virtual void  readLn()
	{
		readLine();
	} //readLn
	
	/// <summary>
	/// Read next name in input (ignoring blanks)
	/// </summary>
	public virtual System.String readName()
	{
		java.lang.StringBuffer s = new java.lang.StringBuffer();
		
		readBlanks();
		for (;
			letter() | digit() | ch == '_';
			readNext())
			s.append(ch);
		
		// done is false when no name character was found, for example at a punctuation mark.
		done = s.length() > 0;
		return s.ToString();
	} //readName
	
	/// <summary>
	/// Go to next character
	/// </summary>
	public virtual void  readNext()
	{
		// Always pulls a new character, even if one is already buffered; the buffered one is
		// overwritten.
		ch = @in.read();
		ahead = true;
		
		done = ch != IO.EOF;
	} //readNext
	
	/// <summary>
	/// Read next word from input
	/// </summary>
	public virtual System.String readWord()
	{
		java.lang.StringBuffer s = new java.lang.StringBuffer();
		
		readBlanks();
		// Takes every non-blank character, punctuation included, unlike readName, up to the end of
		// input.
		for (; !blank() && ch != IO.EOF; readNext())
			s.append(ch);
		
		done = s.length() > 0;
		return s.ToString();
	} //readWord

	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
	[com.ms.vjsharp.cor.JavaFlags(4227076)]
	public virtual /* final */ System.Object MemberwiseClone()
	{
		com.ms.vjsharp.lang.ObjectImpl.clone(this);
		return base.MemberwiseClone();
	} //novj.Input.MemberwiseClone()

	[com.ms.vjsharp.cor.JavaFlags(4227073)]
	public override /* final */ System.String ToString()
	{
		return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
	} //novj.Input.ToString()
} //Input

/// <summary>
/// <p>Desc: implements a random number generator. Example of reading of ten random values between 1 and 100:<pre>
/// Random d = new Random(1,100);
/// for(int i = 1; i &lt;= 10; i++) {
/// 	int k = d.readInt();
/// 	IO.writeLn(k);
/// } //loop
/// </pre></p>
/// </summary>
[com.ms.vjsharp.cor.JavaFlags(32)]
public class Random
{
	/// <summary>
	/// constants for random number generator
	/// </summary>
	private const double A = 16807.0; //7^5
	/// <summary>
	/// Lehmer generator: seed is multiplied by A modulo M, giving values from 1 to M-1 while seed
	/// stays positive.
	/// </summary>
	private const double M = 2147483647.0; //2^31-1
	
	/// <summary>
	/// seed: must always be between 1 and 1000000
	/// </summary>
	private double seed;
	private double min;
	private double max;
	
	/// <summary>
	/// generator for values between min and max
	/// </summary>
	public Random(int min, int max)
	{
		IO.assume(min <= max, "invalid random bounds");
		long millis = java.lang.System.currentTimeMillis();
		// Seeds from the clock; the +1 keeps the seed from being 0, which would make every later
		// value 0.
		seed = (millis % 1000000) + 1;
		this.min = min;
		this.max = max;
	} //Random
	
	/// <summary>
	/// compute next random value ----p = (A * p) mod m
	/// </summary>
	private double f()
	{
		double v = A * seed;
		// Modulo done in doubles. A*seed is below 2^53, so the result is exact.
		seed = v - (M * System.Math.Floor(v / M));
		// Result lies strictly between 0 and 1 for a nonzero seed.
		return seed / M;
	} //f
	
	/// <summary>
	/// next real random value
	/// </summary>
	public virtual double readDouble()
	{
		return min + f() * (max - min);
	} //readDouble
	
	/// <summary>
	/// next integer random value
	/// </summary>
	public virtual int readInt()
	{
		// floor(min + f*(max-min+1)) falls in min..max inclusive. With bounds 1 and 10 and f = 0.37,
		// that is floor(4.7) = 4.
		return com.ms.vjsharp.util.Utilities.doubleToInt(System.Math.Floor(min + f() * (max - min + 1)));
	} //readInt

	// set start value
	public virtual void  setSeed(int n)
	{
		// Maps any int into 1..1000000, avoiding the zero seed.
		seed = java.lang.Math.abs(n) % 1000000 + 1;
	} //setSeed

	[com.ms.vjsharp.cor.JavaFlags(4227076)]
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
	public virtual /* final */ System.Object MemberwiseClone()
	{
		com.ms.vjsharp.lang.ObjectImpl.clone(this);
		return base.MemberwiseClone();
	} //novj.Random.MemberwiseClone()

	[com.ms.vjsharp.cor.JavaFlags(4227073)]
	public override /* final */ System.String ToString()
	{
		return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
	} //novj.Random.ToString()
} //Random
