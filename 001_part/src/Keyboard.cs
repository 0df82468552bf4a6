using System;
using com.ms.vjsharp;
using java;

/// <summary>
/// Reader over standard input with a 512-character buffer.
/// </summary>
public class Keyboard:Reader
{
  /* Reader that reads from the standard input. */

  private java.io.InputStreamReader @in;

  /* Buffer with the characters from the input. */

  private char[] buffer;

  /* Number of characters that have been read until now. */

  private int typed;

  /* Number of characters that are actually used. */

  private int used;

  /* Creator method. Uses the local encoding. */

  public Keyboard():this(null)
  {
  }

  /* Creator method, with an encoding. */

  public Keyboard(String enc)
  {
    buffer = new char[512];
    java.io.FileInputStream standard_input =
      new java.io.FileInputStream(java.io.FileDescriptor.@in);
    // A null encoding uses the platform default.
    if (enc == null)
      @in = new java.io.InputStreamReader(standard_input);
    else
    {
      try
      {
        @in = new java.io.InputStreamReader(standard_input, enc);
      }
      catch (java.io.UnsupportedEncodingException)
      {
        // An unknown encoding is reported and the platform default is used instead of failing.
        java.lang.System.err.println("*** " + enc + " encoding unavailable ****");
        @in = new java.io.InputStreamReader(standard_input);
      }
    }
    typed = 0;
    used = 0;
  }

  /// <summary>
  /// Does nothing, so standard input stays open.
  /// </summary>
  public virtual void  close()
  {
  }

  /* Reads a character; IO.EOF at the end of the input. */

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
  }
}
