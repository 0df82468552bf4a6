// Stand-in for the java.lang part of Microsoft's Visual J# runtime (vjslib), which no registry
// serves: only the members that the two programs call, handing on to .NET.
using Culture = System.Globalization.CultureInfo;
using NumberStyles = System.Globalization.NumberStyles;

namespace java.lang
{
	public class NumberFormatException : global::System.Exception
	{
		public NumberFormatException(string message) : base(message) { }
	}

	public class CloneNotSupportedException : global::System.Exception
	{
		public CloneNotSupportedException(string message) : base(message) { }
	}

	public sealed class System
	{
		/// <summary>The standard error stream.</summary>
		public static readonly java.io.PrintStream err =
			new java.io.PrintStream(new java.io.FileOutputStream(java.io.FileDescriptor.err));

		/// <summary>Milliseconds since 1 January 1970, UTC.</summary>
		public static long currentTimeMillis()
		{
			return global::System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
		}
	}

	public sealed class Math
	{
		/// <summary>As in Java, the absolute value of int.MinValue is int.MinValue.</summary>
		public static int abs(int a)
		{
			return a < 0 ? unchecked(-a) : a;
		}
	}

	public sealed class StringBuffer
	{
		private readonly global::System.Text.StringBuilder chars = new global::System.Text.StringBuilder();

		public StringBuffer append(char c)
		{
			chars.Append(c);
			return this;
		}

		public int length()
		{
			return chars.Length;
		}

		public override string ToString()
		{
			return chars.ToString();
		}
	}

	/// <summary>
	/// This stand-in's own base of the wrapper classes: each keeps its value, and ToString gives it
	/// back as Java's toString does.
	/// </summary>
	public abstract class Wrapper<T>
	{
		protected readonly T value;

		protected Wrapper(T value)
		{
			this.value = value;
		}

		public override string ToString()
		{
			return global::System.Convert.ToString(value, Culture.InvariantCulture);
		}
	}

	public sealed class Integer : Wrapper<int>
	{
		public Integer(int value) : base(value) { }

		public int intValue()
		{
			return value;
		}

		/// <summary>A decimal int with an optional sign; anything else throws NumberFormatException.</summary>
		public static Integer valueOf(string s)
		{
			int i;
			if (s == null || !int.TryParse(s, NumberStyles.AllowLeadingSign, Culture.InvariantCulture, out i))
				throw new NumberFormatException("For input string: \"" + s + "\"");
			return new Integer(i);
		}
	}

	public sealed class Boolean : Wrapper<bool>
	{
		public Boolean(bool value) : base(value) { }

		public override string ToString()
		{
			return value ? "true" : "false";
		}
	}

	public sealed class Character : Wrapper<char>
	{
		public Character(char value) : base(value) { }
	}

	public sealed class Byte : Wrapper<sbyte>
	{
		public Byte(sbyte value) : base(value) { }
	}

	public sealed class Short : Wrapper<short>
	{
		public Short(short value) : base(value) { }
	}

	public sealed class Long : Wrapper<long>
	{
		public Long(long value) : base(value) { }
	}

	public sealed class Float : Wrapper<float>
	{
		public Float(float value) : base(value) { }

		public override string ToString()
		{
			return com.ms.vjsharp.lang.StringImpl.toJavaString(value, value.ToString("R", Culture.InvariantCulture));
		}
	}

	public sealed class Double : Wrapper<double>
	{
		public Double(double value) : base(value) { }

		public override string ToString()
		{
			return com.ms.vjsharp.lang.StringImpl.valueOf(value);
		}
	}
}
