using System;
using com.ms.vjsharp;
using java;

/// <summary>
/// Formats values as text and passes them one character at a time to a Writer; each width pads with
/// trailing spaces or, for numbers and booleans, leading spaces.
/// </summary>
public class Output
{
  /* Writer that writes to the standard output. */

  private Writer @out;

  /* Whether the latest output operation succeeded. */

  public bool done;

  /* Creator method. */

  public Output()
  {
    @out = new Screen();
    // Nothing below ever sets this flag to false.
    done = true;
  }

  /* Writes a boolean. */

  public virtual void  write(bool value)
  {
    write(value, 1);
  }

  /* Writes a boolean, with a width. */

  public virtual void  write(bool value, int width)
  {
    String image;
    image = value?"true":"false";
    // writeSpace does nothing when the count is zero or negative, so a value longer than the width
    // is written in full and never cut.
    writeSpace(width - image.Length);
    write(image);
  }

  /* Writes a character. */

  public virtual void  write(char value)
  {
    @out.write(value);
  }

  /* Writes a character, with a width. */

  public virtual void  write(char value, int width)
  {
    // Characters and strings are padded after the value, while numbers and booleans are padded
    // before it.
    write(value);
    writeSpace(width-1);
  }

  /* Writes a decimal. */

  public virtual void  write(double value)
  {
    write(value, 1);
  }

  /* Writes a decimal, with a width. */

  public virtual void  write(double value, int width)
  {
    String image;
    image = com.ms.vjsharp.lang.StringImpl.valueOf(value);
    writeSpace(width - image.Length);
    write(image);
  }

  /* Writes an integer. */

  public virtual void  write(int value)
  {
    write(value, 1);
  }

  /* Writes an integer, with a width. */

  public virtual void  write(int value, int width)
  {
    String image;
    image = com.ms.vjsharp.lang.StringImpl.valueOf(value);
    writeSpace(width - image.Length);
    write(image);
  }

  /* Writes a string. */

  public virtual void  write(String value)
  {
    // A width of 1 adds no padding unless the string is empty, in which case one space is written.
    write(value, 1);
  }

  /* Writes a string. */

  public virtual void  write(String value, int width)
  {
    int length = value.Length;
    int n;
    for (n=0; n<length; n++)
      write(value[n]);
    writeSpace(width - length);
  }

  /* Goes to a different line. */

  public virtual void  writeLn()
  {
    // The newline is passed on as a single '\n'; the Writer turns it into the line ending for the
    // configured OS.
    write('\n');
  }

  /* Writes a boolean and goes to a different line. */

  public virtual void  writeLn(bool value)
  {
    writeLn(value, 1);
  }

  /* Writes a boolean, with a field width,
     and goes to a different line. */

  public virtual void  writeLn(bool value, int width)
  {
    write(value, width);
    writeLn();
  }

  /* Writes a character and goes to a different line. */

  public virtual void  writeLn(char value)
  {
    writeLn(value, 1);
  }

  /* Writes a character, with a field width,
     and goes to a different line. */

  public virtual void  writeLn(char value, int width)
  {
    write(value, width);
    writeLn();
  }

  /* Writes a decimal and goes to a different line. */

  public virtual void  writeLn(double value)
  {
    writeLn(value, 1);
  }

  /* Writes a decimal, with a field width,
     and goes to a different line. */

  public virtual void  writeLn(double value, int width)
  {
    write(value, width);
    writeLn();
  }

  /* Writes an integer and goes to a different line. */

  public virtual void  writeLn(int value)
  {
    writeLn(value, 1);
  }

  /* Writes an integer, with a field width,
     and goes to a different line. */

  public virtual void  writeLn(int value, int width)
  {
    write(value, width);
    writeLn();
  }

  /* Writes a string and goes to a different line. */

  public virtual void  writeLn(String value)
  {
    writeLn(value, 1);
  }

  /* Writes a string with a field width,
     and goes to a different line. */

  public virtual void  writeLn(String value, int width)
  {
    write(value, width);
    writeLn();
  }

  /* Writes a character many times. */

  public virtual void writeSame(char value, int number)
  {
    // Counting starts at 1, so a number below 1 writes nothing.
    for(int n = 1; n <= number; n++)
      write(value);
  }

  /* Writes a number of spaces. */

  public virtual void writeSpace(int number)
  {
    writeSame(' ', number);
  }
}
