/*
 * Sends characters to standard output encoded as ISO-8859-1, or with the platform default when
 * that encoding is missing, and translates '\n' by IO.OS. I/O exceptions in write and close are
 * ignored.
 */
using com.ms.vjsharp;
using java;

public class Screen:Writer
{
  /* Standard output. */

  public java.io.OutputStreamWriter @out;

  /* Creator method. */

  public Screen()
  {
    java.io.FileOutputStream standard_output =
      new java.io.FileOutputStream(java.io.FileDescriptor.@out);
    try
    {
      @out = new java.io.OutputStreamWriter(standard_output, "ISO-8859-1");
    }
    catch (java.io.UnsupportedEncodingException)
    {
      java.lang.System.err.println("*** ISO-8859-1 encoding unavailable ****");
      @out = new java.io.OutputStreamWriter(standard_output);
    }
  }

  public virtual void  close()
  {
    try
    {
      @out.close();
    }
    catch (java.io.IOException)
    {}
  }

  public virtual void  write(char value)
  {
    try
    {
      if (value == '\n')
        switch(IO.OS)
        {
          case IO.OS_MAC:
            @out.write('\r');
            break;
          case IO.OS_UNIX:
            @out.write('\n');
            break;
          case IO.OS_WINDOWS:
            @out.write('\r');
            @out.write('\n');
            break;
        }
      else
        @out.write(value);
      // Flushing after every character makes text without a newline, such as the exit prompt, show
      // before the program reads input.
      @out.flush();
    }
    catch (java.io.IOException)
    {}
  }
}
