// Stand-in for the com.ms.vjsharp part of Microsoft's Visual J# runtime (vjslib), which no registry
// serves: only the members that the two programs call, handing on to .NET.
using Culture = System.Globalization.CultureInfo;

namespace com.ms.vjsharp.cor
{
	/// <summary>Java access flags that the J# compiler records; nothing reads them here.</summary>
	[System.AttributeUsage(System.AttributeTargets.All)]
	public sealed class JavaFlagsAttribute : System.Attribute
	{
		public JavaFlagsAttribute(int flags) { }
	}

	/// <summary>Marks a type that was a Java interface.</summary>
	[System.AttributeUsage(System.AttributeTargets.All)]
	public sealed class JavaInterfaceAttribute : System.Attribute
	{
	}

	/// <summary>The Java interfaces that a class implements, as the J# compiler records them.</summary>
	[System.AttributeUsage(System.AttributeTargets.All)]
	public sealed class JavaInterfacesAttribute : System.Attribute
	{
		public JavaInterfacesAttribute(string interfaces) { }
	}

	/// <summary>The checked exceptions that a Java method declares.</summary>
	[System.AttributeUsage(System.AttributeTargets.All)]
	public sealed class JavaThrownExceptionsAttribute : System.Attribute
	{
		public JavaThrownExceptionsAttribute(string exceptions) { }
	}
}

namespace com.ms.vjsharp.lang
{
	/// <summary>java.lang.Object's own methods for the classes that J# compiles.</summary>
	public sealed class ObjectImpl
	{
		/// <summary>Java's Object.toString: the class name, '@' and the hash code in hex.</summary>
		public static string jloToString(object obj)
		{
			return obj.GetType().FullName + "@" + obj.GetHashCode().ToString("x", Culture.InvariantCulture);
		}

		/// <summary>None of the callers is Cloneable, so this always refuses, as Object.clone does.</summary>
		public static object clone(object obj)
		{
			throw new java.lang.CloneNotSupportedException(obj.GetType().FullName);
		}
	}

	/// <summary>java.lang.String's methods on .NET strings.</summary>
	public sealed class StringImpl
	{
		public static string createString()
		{
			return "";
		}

		public static string valueOf(int i)
		{
			return i.ToString(Culture.InvariantCulture);
		}

		/// <summary>Java's Double.toString: 3 gives "3.0", 1e7 gives "1.0E7", 1e-4 gives "1.0E-4".</summary>
		public static string valueOf(double d)
		{
			return toJavaString(d, d.ToString("R", Culture.InvariantCulture));
		}

		public static int length(string s)
		{
			return s.Length;
		}

		public static char charAt(string s, int index)
		{
			return s[index];
		}

		public static bool equals(string s, object obj)
		{
			return s.Equals(obj);
		}

		/// <summary>
		/// Puts the shortest round-trip digits of d into Java's form: plain decimals from 10^-3 up to
		/// 10^7, else one digit, the fraction and "E" with the exponent; at least one digit follows the point.
		/// </summary>
		internal static string toJavaString(double d, string shortest)
		{
			if (double.IsNaN(d))
				return "NaN";
			if (double.IsInfinity(d))
				return d > 0 ? "Infinity" : "-Infinity";
			string sign = double.IsNegative(d) ? "-" : "";
			if (d == 0)
				return sign + "0.0";
			string s = shortest.TrimStart('-');
			int exponent = 0;
			int e = s.IndexOf('E');
			if (e >= 0)
			{
				exponent = int.Parse(s.Substring(e + 1), Culture.InvariantCulture);
				s = s.Substring(0, e);
			}
			int point = s.IndexOf('.');
			if (point < 0)
				point = s.Length;
			else
				s = s.Remove(point, 1);
			// exponent becomes the power of ten of the first digit that is not zero
			string digits = s.TrimStart('0');
			exponent += point - 1 - (s.Length - digits.Length);
			digits = digits.TrimEnd('0');
			double a = System.Math.Abs(d);
			if (a >= 1e-3 && a < 1e7)
			{
				if (exponent < 0)
					return sign + "0." + new string('0', -exponent - 1) + digits;
				if (digits.Length <= exponent + 1)
					return sign + digits.PadRight(exponent + 1, '0') + ".0";
				return sign + digits.Substring(0, exponent + 1) + "." + digits.Substring(exponent + 1);
			}
			return sign + digits[0] + "." + (digits.Length > 1 ? digits.Substring(1) : "0") + "E" + exponent;
		}
	}
}

namespace com.ms.vjsharp.util
{
	public sealed class Utilities
	{
		/// <summary>Java's (int) cast: toward zero, NaN gives 0, beyond the range the nearest end.</summary>
		public static int doubleToInt(double d)
		{
			if (double.IsNaN(d))
				return 0;
			if (d >= int.MaxValue)
				return int.MaxValue;
			if (d <= int.MinValue)
				return int.MinValue;
			return (int)d;
		}

		/// <summary>Flushes the standard output and error streams when main has returned.</summary>
		public static void cleanupAfterMainReturns()
		{
			java.io.FileDescriptor.@out.stream.Flush();
			java.io.FileDescriptor.err.stream.Flush();
		}
	}
}
