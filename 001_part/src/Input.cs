using System;
using System.Globalization;

public class Input {
    private Reader @in;
    // Holds last character read.
    private bool ahead;
    private char ch;
    public bool done;

    // Input streams are created by calling the constructor
    public Input(Reader rdr) {
        this.@in = rdr;
        this.done = true;
        this.ahead = false;
    }

    // Test if next character is a blank (space or eoln).
    public virtual bool blank() {
        getAhead();
        return ((ch == '\r') || (ch == '\n') || (ch == ' '));
    }

    // Test if next character is a decimal digit.
    public virtual bool digit() {
        getAhead();
        return '0' <= ch && ch <= '9';
    }

    // Private helper method for `blank', `digit', `letter' and `read'
    private void getAhead() {
        // Fetches a new character only if none is pending, so repeated peeks do not advance the
        // input.
        if (!ahead)
            readNext();
        else
            this.done = (ch != IO.EOF);
    }

    // Test if next character is a letter.
    public virtual bool letter() {
        getAhead();
        return (('a' <= ch) && (ch <= 'z') // Routine for Latin-1 character set.  If you need
                 || ('A' <= ch) && (ch <= 'Z') // other letters (e.g. from Cyrillic, Greek or other
                 || ((228 == ch) || (196 == ch) || (246 == ch) || (214 == ch) || (252 == ch) || (220 == ch) || (223 == ch))); // character sets, you will have to change this method
    }

    // Test if current character is not eof
    public virtual bool more() {
        getAhead();
        return ch != IO.EOF;
    }

    // Return lookahead character in input.
    public virtual char next() {
        getAhead();
        return ch;
    }

    // Read and remove next character in input.
    public virtual char read() {
        getAhead();
        // Clearing ahead consumes ch; the next peek reads a fresh character.
        ahead = false;
        return ch;
    }

    // Skip blank characters until next non-blank character is found.
    public virtual void readBlanks() {
        while (blank()) {
            // readNext consumes the blank and loads the next character, leaving the first
            // non-blank pending.
            readNext();
        }
    }

    // Read a boolean value:  `false' or `true'.
    public virtual bool readBoolean() {
        bool value;
        String token = readName();
        if (token.Equals("false")) {
            value = false;
        } else if (token.Equals("true")) {
            value = true;
        } else {
            // Anything but exact lowercase "false" or "true" yields false with done cleared.
            value = false;
            done = false;
        }
        return value;
    }

    // Read an integer, perhaps preceded by '+' or '-'.
    // Optional preceding blanks are ignored.
    private String readNumber() {
        java.lang.StringBuffer buffer = new java.lang.StringBuffer();
        readBlanks();
        // Relies on readBlanks having left the first non-blank in ch. A '+' is dropped and a '-'
        // is kept, so " -42x" gives "-42" and 'x' stays pending.
        if (ch == '+') {
            readNext();
        }
        else if (ch == '-') {
            buffer.append(read());
        }
        while (digit()) {
            buffer.append(read());
        }
        return buffer.ToString();
    }

    // Read an integer; 0 with done false when none stands there or it does not fit.
    public virtual int readInt() {
        int value;
        this.done = Int32.TryParse(readNumber(), NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out value);
        return value;
    }

    // Read a long integer, as readInt does.
    public virtual long readLong() {
        long value;
        this.done = Int64.TryParse(readNumber(), NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out value);
        return value;
    }

    // Read a decimal: an integer, perhaps followed by '.' and more digits.
    // done is false when no digit was read.
    public virtual double readDouble() {
        String number = readNumber();
        // readNumber leaves the character after the integer part in ch.
        if (ch == '.') {
            java.lang.StringBuffer buffer = new java.lang.StringBuffer();
            buffer.append(read());
            while (digit()) {
                buffer.append(read());
            }
            number = number + buffer.ToString();
        }
        double value;
        this.done = Double.TryParse(number, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out value);
        return value;
    }

    // Read the remaining characters on current line.
    public virtual String readLine() {
        getAhead();     // May be at eoln, here
        java.lang.StringBuffer buffer = new java.lang.StringBuffer();
        // A '\r' before '\n' is kept in the result.
        while (ch != '\n' && ch != IO.EOF)
        {
            buffer.append(ch);  // Will be at eoln if eln on first call
            readNext();    // Will be at eof if eoln on last call
        }
        // Discards the '\n' that ended the loop, so the next read starts on the following line.
        ahead = false;
        // An empty line still reports done, because reading '\n' set it true; an empty result at
        // end of input leaves it false.
        this.done = this.done || buffer.length() > 0;
        return buffer.ToString();
    }

    // Read past end of current line.
    public virtual void readLn() {
        readLine();
    }

    // Read a whitespace-delimited word of letters, digits and/or underscores.
    // Useful for reading simple variable names.
    public virtual String readName() {
        java.lang.StringBuffer buffer = new java.lang.StringBuffer();
        readBlanks();
        // Stops at the first other character and leaves it pending; an empty result clears done.
        while (letter() || digit() || ch == '_') {
            buffer.append(ch);
            readNext();
        }
        this.done = buffer.length() > 0;
        return buffer.ToString();
    }

    // Advance to next character.
    public virtual void readNext() {
        ch = @in.read();
        ahead = true;
        //  Test `ch != EOF':
        this.done = (ch != IO.EOF);
    }

    // Read a whitespace-delimited word of characters.
    // This allows special characters, unlike readName().
    public virtual String readWord() {
        java.lang.StringBuffer buffer = new java.lang.StringBuffer();
        readBlanks();
        while (!blank() && ch != IO.EOF) {
            buffer.append(ch);
            readNext();
        }
        this.done = buffer.length() > 0;
        return buffer.ToString();
    }
}
