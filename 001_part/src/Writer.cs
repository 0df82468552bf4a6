/// <summary>
/// Character streams: Reader gives one char per read, Writer takes one per write.
/// </summary>
public interface Reader {
  void close();
  char read();
}

public interface Writer {
	  void close();
	  void write(char value);
	}
