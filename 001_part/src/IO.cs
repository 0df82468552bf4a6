using System;
using com.ms.vjsharp;
using java;
	
/// <summary>
/// Static front end that forwards reads and writes to shared Input and Output objects and records
/// whether the latest read succeeded.
/// </summary>
public class IO
{
  /* The version string */

  public const String VERSION = "2.5";
  public const int OS_MAC = 0;
  public const int OS_UNIX = 1;
  public const int OS_WINDOWS = 2;

  /// <summary>
  /// This fixes the line ending that Screen and Outfile write for every '\n'.
  /// </summary>
  public const int OS = IO.OS_WINDOWS;

  public const String EOF_STRING = "eof";
  public const char CR = '\r';
  /// <summary>
  /// This is the char value 0xFFFF, which is not a valid Unicode character and so cannot be
  /// confused with real text.
  /// </summary>
  public const char EOF = '\uFFFF';
  public const char NL = '\n';
  public const char SPACE = ' ';

  /// <summary>
  /// Created when the class is first used: output to the screen, input from the keyboard.
  /// </summary>
  private static Output @out = new Output();
  private static Input @in = new Input(new Keyboard());

  /// <summary>
  /// Only the read methods update this flag; writes never change it.
  /// </summary>
  private static bool IODone;

  /* Asserts that condition is true.
      If false, reports an error. */
  public static void  assume(bool condition)
  {
    // Uses a generic message when the caller gives none.
    assume(condition, "invalid assumption");
  }
  /* Asserts that condition is true, with a message.
     If false, reports an error. */

  public static void  assume(bool condition, String msg)
  {
    if (!condition)
      error(msg);
  }

  /// <summary> Writes an error message to the standard output.</summary>
  public static void error(String msg)
  {
	// Before the Output exists, errors go to the standard error stream instead.
	if (@out != null)
		@out.writeLn("*** error: " + msg);
	else
		java.lang.System.err.println("*** error: " + msg);
  }

  /// <summary> Returns the version of this library.</summary>
  public static String getVersion()
  {
    return VERSION;
  }

  /* Reads a character. */

  public static char read()
  {
    // The success flag is copied right after each read, so isOk always describes the latest read
    // only.
    char value = @in.read();
    IODone = @in.done;
    return value;
  }

  /* Reads all the characters before a non-blank character. */

  public static void  readBlanks()
  {
    @in.readBlanks();
    IODone = @in.done;
  }

  /* Reads a boolean. */

  public static bool readBoolean()
  {
    bool value = @in.readBoolean();
    IODone = @in.done;
    return value;
  }

  /* Reads a decimal. */

  public static double readDouble()
  {
    double value = @in.readDouble();
    IODone = @in.done;
    return value;
  }

  /* Reads an integer. */

  public static int readInt()
  {
    int value = @in.readInt();
    IODone = @in.done;
    return value;
  }

  /* Reads a long integer. */

  public static long readLong()
  {
    long value = @in.readLong();
    IODone = @in.done;
    return value;
  }

  /* Reads a string. */

  public static String readLine()
  {
    String value = @in.readLine();
    IODone = @in.done;
    return value;
  }

  /* Reads white spaces and goes to the beginning of the next line.
   */

  public static void  readLn()
  {
    @in.readLn();
    IODone = @in.done;
  }

  /* Reads a name.  */

  public static String readName()
  {
    String value = @in.readName();
    IODone = @in.done;
    return value;
  }

  /* Goes to the next line. */

  public static void  readNext()
  {
    @in.readNext();
    IODone = @in.done;
  }

  /* Reads a word.  */

  public static String readWord()
  {
    String value = @in.readWord();
    IODone = @in.done;
    return value;
  }


  /* Writes a boolean. */

  public static void  write(bool value)
  {
    @out.write(value);
  }

  /* Writes a boolean, with a field width. */

  public static void  write(bool value, int width)
  {
    @out.write(value, width);
  }

  /* Writes a character. */

  public static void  write(char value)
  {
    @out.write(value);
  }

  /* Writes a character, with a field width. */

  public static void  write(char value, int width)
  {
    @out.write(value, width);
  }

  /* Writes a decimal. */

  public static void  write(double value)
  {
    @out.write(value);
  }

  /* Writes a decimal, with a field width. */

  public static void  write(double value, int width)
  {
    @out.write(value, width);
  }

  /* Writes an integer. */

  public static void  write(int value)
  {
    @out.write(value);
  }

  /* Writes an integer, with a field width. */

  public static void  write(int value, int width)
  {
    @out.write(value, width);
  }

  /* Writes a string. */

  public static void  write(String value)
  {
    @out.write(value);
  }

  /* Writes a string with a field width. */

  public static void  write(String value, int width)
  {
    @out.write(value, width);
  }

  /* Goes to the next line. */

  public static void  writeLn()
  {
    @out.writeLn();
  }

  /* Writes a boolean and goes to the next line. */

  public static void  writeLn(bool value)
  {
    @out.writeLn(value);
  }

  /* Writes a boolean, with a field width, and goes to the next line. */

  public static void  writeLn(bool value, int width)
  {
    @out.writeLn(value, width);
  }

  /* Writes a character and goes to the next line. */

  public static void  writeLn(char value)
  {
    @out.writeLn(value);
  }

  /* Writes a character, with a field width, and goes to the next line. */

  public static void  writeLn(char value, int width)
  {
    @out.writeLn(value, width);
  }

  /* Writes a decimal and goes to the next line. */

  public static void  writeLn(double value)
  {
    @out.writeLn(value);
  }

  /* Writes a decimal, with a field width,
     and goes to the next line. */

  public static void  writeLn(double value, int width)
  {
    @out.writeLn(value, width);
  }

  /* Writes an integer and goes to the next line. */

  public static void  writeLn(int value)
  {
    @out.writeLn(value);
  }

  /* Writes an integer, with a field width,
     and goes to the next line. */

  public static void  writeLn(int value, int width)
  {
    @out.writeLn(value, width);
  }

  /* Writes a string and goes to the next line. */

  public static void  writeLn(String value)
  {
    @out.writeLn(value);
  }

  /* Writes a string with a field width,
     and goes to the next line. */

  public static void  writeLn(String value, int width)
  {
    @out.writeLn(value, width);
  }

  /* Writes a character many times. */

  public static void  writeSame(char value, int number)
  {
    @out.writeSame(value, number);
  }

  /* Writes a number of spaces. */

  public static void  writeSpace(int number)
  {
    @out.writeSpace(number);
  }

  /* Tests if the latest input operation succeeded. */

  public static bool isOk()
  {
    // Stays false until a read has run, because a static bool starts as false.
    return IODone;
  }

  /* Auxiliary methods for wrapping arrays. */

	public static java.lang.Boolean[] wrap(System.Boolean[] a)
	{
		
		int i;
		
		// Boxes each element into a new wrapper of the same length; an empty array gives an empty
		// array, and a null argument throws.
		java.lang.Boolean[] b = new java.lang.Boolean[a.Length];
		for (i = 0; i < a.Length; i++)
		{
			
			b[i] = new java.lang.Boolean(a[i]);
			
		}
		
		return b;
		
	}

	public static java.lang.Character[] wrap(System.Char[] a)
	{
		
		int i;
		
		java.lang.Character[] b = new java.lang.Character[a.Length];
		for (i = 0; i < a.Length; i++)
		{
			
			b[i] = new java.lang.Character(a[i]);
			
		}
		
		return b;
		
	}

	/// <summary>
	/// Maps signed bytes to the Java Byte type, which is signed too.
	/// </summary>
	public static java.lang.Byte[] wrap(System.SByte[] a)
	{
		
		int i;
		
		java.lang.Byte[] b = new java.lang.Byte[a.Length];
		for (i = 0; i < a.Length; i++)
		{
			
			b[i] = new java.lang.Byte(a[i]);
			
		}
		
		return b;
		
	}

	public static java.lang.Short[] wrap(System.Int16[] a)
	{
		
		int i;
		
		java.lang.Short[] b = new java.lang.Short[a.Length];
		for (i = 0; i < a.Length; i++)
		{
			
			b[i] = new java.lang.Short(a[i]);
			
		}
		
		return b;
		
	}

	public static java.lang.Integer[] wrap(System.Int32[] a)
	{
		
		int i;
		
		java.lang.Integer[] b = new java.lang.Integer[a.Length];
		for (i = 0; i < a.Length; i++)
		{
			
			b[i] = new java.lang.Integer(a[i]);
			
		}
		
		return b;
		
	}

	public static java.lang.Long[] wrap(System.Int64[] a)
	{
		
		int i;
		
		java.lang.Long[] b = new java.lang.Long[a.Length];
		for (i = 0; i < a.Length; i++)
		{
			
			b[i] = new java.lang.Long(a[i]);
			
		}
		
		return b;
		
	}

	public static java.lang.Float[] wrap(System.Single[] a)
	{
		
		int i;
		
		java.lang.Float[] b = new java.lang.Float[a.Length];
		for (i = 0; i < a.Length; i++)
		{
			
			b[i] = new java.lang.Float(a[i]);
			
		}
		
		return b;
		
	}

	public static java.lang.Double[] wrap(System.Double[] a)
	{
		
		int i;
		
		java.lang.Double[] b = new java.lang.Double[a.Length];
		for (i = 0; i < a.Length; i++)
		{
			
			b[i] = new java.lang.Double(a[i]);
			
		}
		
		return b;
		
	}

}
