/*
 * Writes characters to a file opened by name, turning each '\n' into the line ending chosen by
 * IO.OS. Close shuts the stream and clears it, so a second close does nothing.
 */
using System;
using com.ms.vjsharp;
using java;

public class Outfile : Writer
{
  /* Writer that writes to a file. */

  private java.io.PrintStream @out;

  /* Creator method. */

  public Outfile(String name)
  {
    java.io.FileOutputStream file = new java.io.FileOutputStream(name);
    @out = new java.io.PrintStream(file);
  }

  /* Destroyer method. */

  public virtual void  close()
  {
    if (@out != null)
    {
      @out.close();
      @out = null;
    }
  }

  public virtual void  write(char value)
  {
    // IO.OS is fixed to OS_WINDOWS, so each newline becomes "\r\n".
    if (value == '\n')
      switch(IO.OS)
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
  }
}
