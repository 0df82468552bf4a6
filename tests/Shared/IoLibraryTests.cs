/*
 * Most tests write text to a file in a temporary folder, read it back through Input over Infile,
 * and check each value and the done flag after each read. The others check Outfile's line endings,
 * Random's bounds and repeatability, and IO.wrap's boxing.
 */
using System.IO;
using Xunit;

/// <summary>
/// The console IO library, of which each part holds its own copy: this file is compiled into the
/// tests of each part, so each copy is tested. Keyboard and Screen are driven by the programs' own runs.
/// </summary>
public class IoLibraryTests : System.IDisposable
{
    /// <summary>
    /// xUnit makes a new instance for each test, so each test gets its own folder, and the fixed
    /// file names below never clash.
    /// </summary>
    private readonly string folder = Directory.CreateTempSubdirectory("io-library-").FullName;

    public void Dispose()
    {
        Directory.Delete(folder, true);
    }

    private Input InputOf(string text)
    {
        string path = Path.Combine(folder, "input.txt");
        File.WriteAllText(path, text);
        return new Input(new Infile(path));
    }

    [Fact]
    public async System.Threading.Tasks.Task FileInputGivesEachReadAndEofAtTheEnd()
    {
        Input input = InputOf("42 -7 3.25 true name_1 w0rd! rest of line\nlast");
        Assert.Equal(42, input.readInt());
        Assert.Equal(-7L, input.readLong());
        Assert.Equal(3.25, input.readDouble());
        Assert.True(input.readBoolean());
        Assert.Equal("name_1", input.readName());
        Assert.Equal("w0rd!", input.readWord());
        // readLine after a word gives the rest of that line, leading blank included, without the
        // newline.
        Assert.Equal(" rest of line", input.readLine());
        // The last read runs on a task with a ten-second limit, so a read that waits at the end of
        // input fails the test instead of hanging it.
        System.Threading.Tasks.Task<string> last = System.Threading.Tasks.Task.Run(() => input.readWord());
        Assert.Same(last, await System.Threading.Tasks.Task.WhenAny(last, System.Threading.Tasks.Task.Delay(10000)));
        Assert.Equal("last", await last);
        // A word ended by the end of input still counts as read; only the read after it gives
        // IO.EOF and clears done.
        Assert.True(input.done);
        Assert.Equal(IO.EOF, input.read());
        Assert.False(input.done);
    }

    [Fact]
    public void FileOutputWritesTheLineEndingThatIoOsNames()
    {
        string path = Path.Combine(folder, "output.txt");
        Outfile file = new Outfile(path);
        foreach (char c in "a\nb")
            file.write(c);
        file.close();
        // Each '\n' written must come out as the ending IO.OS selects: "\r\n" on Windows, "\n" on
        // Unix, otherwise "\r".
        string ending = IO.OS == IO.OS_WINDOWS ? "\r\n" : IO.OS == IO.OS_UNIX ? "\n" : "\r";
        Assert.Equal("a" + ending + "b", File.ReadAllText(path));
    }

    [Fact]
    public void RandomStaysInItsBoundsAndRepeatsAfterTheSameSeed()
    {
        Random first = new Random(1, 6), second = new Random(1, 6);
        first.setSeed(42);
        second.setSeed(42);
        bool[] seen = new bool[7];
        for (int i = 0; i < 600; i++)
        {
            int value = first.readInt();
            Assert.InRange(value, 1, 6);
            Assert.Equal(value, second.readInt());
            seen[value] = true;
            Assert.InRange(first.readDouble(), 1.0, 6.0);
            // The second generator's double is discarded only to keep both generators at the same
            // point in their sequences.
            second.readDouble();
        }
        // In 600 draws, every value from 1 to 6 must turn up at least once.
        Assert.DoesNotContain(false, new[] { seen[1], seen[2], seen[3], seen[4], seen[5], seen[6] });
    }

    [Fact]
    public void WrapBoxesEachElementIntoItsJavaLangWrapper()
    {
        java.lang.Integer[] numbers = IO.wrap(new[] { 7, -3 });
        Assert.Equal(new[] { 7, -3 }, new[] { numbers[0].intValue(), numbers[1].intValue() });
        Assert.Equal("2.5", IO.wrap(new[] { 2.5 })[0].ToString());
        Assert.Equal("true", IO.wrap(new[] { true })[0].ToString());
        Assert.Equal("c", IO.wrap(new[] { 'c' })[0].ToString());
    }

    [Fact]
    public void ReadIntTakesASignAndBlanksAndRefusesWhatIsNoInt()
    {
        // Leading blanks and a '+' are accepted, and -34 is read even though letters follow it.
        // The lone minus and the number too big for int left at the end must each give 0 with done
        // false.
        Input input = InputOf("  +12\n -34abc - 99999999999");
        Assert.Equal(12, input.readInt());
        Assert.True(input.done);
        Assert.Equal(-34, input.readInt());
        Assert.True(input.done);
        Assert.Equal('a', input.next());
        Assert.Equal(0, input.readInt());
        Assert.False(input.done);
        input.readName();
        Assert.Equal(0, input.readInt());
        Assert.False(input.done);
        Assert.Equal(0, input.readInt());
        Assert.False(input.done);
    }

    [Fact]
    public void ReadDoubleTakesAFractionAndNeedsADigit()
    {
        // A whole number reads as a double, but ".x" has no digit, so it gives 0.0 with done false
        // and leaves 'x' as the next character.
        Input input = InputOf("3.25 -0.5 7 .x");
        Assert.Equal(3.25, input.readDouble());
        Assert.Equal(-0.5, input.readDouble());
        Assert.Equal(7.0, input.readDouble());
        Assert.True(input.done);
        Assert.Equal(0.0, input.readDouble());
        Assert.False(input.done);
        Assert.Equal('x', input.next());
    }

    [Fact]
    public void ReadLineGivesAnEmptyLineAndEndsAtTheEndOfInput()
    {
        // The empty middle line gives "" with done true, while the read past the end gives "" with
        // done false, so only done tells the two apart.
        Input input = InputOf("first\n\nlast");
        Assert.Equal("first", input.readLine());
        Assert.Equal("", input.readLine());
        Assert.True(input.done);
        Assert.Equal("last", input.readLine());
        Assert.True(input.done);
        Assert.Equal("", input.readLine());
        Assert.False(input.done);
    }
}
