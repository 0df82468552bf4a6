using System;

public partial class Infile : Reader {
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
}
