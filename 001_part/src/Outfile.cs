using System;
using com.ms.vjsharp;
using java;

/// <summary>
/// Writes characters to the named file; the constructor throws if the file cannot be opened.
/// </summary>
public class Outfile : Writer
{
  /* Writer that writes to a file. */

  private java.io.PrintStream out_Renamed;

  /* Creator method. */

  public Outfile(String name)
  {
    java.io.FileOutputStream file = new java.io.FileOutputStream(name);
    out_Renamed = new java.io.PrintStream(file);
  }

  /* Destroyer method. */

  public virtual void  close()
  {
    if (out_Renamed != null)
    {
      out_Renamed.close();
      // Clearing the stream makes a second close do nothing, but a write after close then throws.
      out_Renamed = null;
    }
  }

  public virtual void  write(char value)
  {
    // Line endings follow IO.OS, just as in Screen.
    if (value == '\n')
      switch(IO.OS)
      {
        case IO.OS_MAC:
          out_Renamed.print('\r');
          break;
        case IO.OS_UNIX:
          out_Renamed.print('\n');
          break;
        case IO.OS_WINDOWS:
          out_Renamed.print('\r');
          out_Renamed.print('\n');
          break;
      }
    else
      out_Renamed.print(value);
  }
}
