using System;

public class Infile : Reader {
  /// <summary>
  /// Set to null by close(), so a second close() does nothing.
  /// </summary>
  private java.io.InputStream m_in;

  public Infile(String name) {
    m_in = new java.io.FileInputStream(name);
  }

  public virtual void close() {
    if (m_in != null) {
      m_in.close();
      m_in = null;
    }
  }

  /// <summary>
  /// Gives each byte of the file as a character, and IO.EOF at its end.
  /// </summary>
  public virtual char read() {
    int c = m_in.read();
    return c == -1 ? IO.EOF : (char)c;
  }
}
