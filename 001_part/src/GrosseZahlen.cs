/*
 * Runs console checks of BigNumber. Each case builds a number from the left operand, applies Add
 * or Subtract to it in place, and compares ToString with the expected text, printing the label
 * with "passed" or "failed". The cases aim at token boundaries: odd digit counts, zero pairs
 * inside and at the end, carries and borrows across several pairs, and results that grow or shrink
 * by a pair. Main runs the three groups, then waits on a line of keyboard input.
 */
using System;
using com.ms.vjsharp;

public class GrosseZahlen
{
	public static void Main(string[] args)
	{
		TestRepresentation();
		IO.writeLn();
		TestAddition();
		IO.writeLn();
		TestSubstraction();
		IO.writeLn();
		IO.write("press any key to exit...");
		// Blocks on reading a line so the output stays visible before the program ends.
		IO.readLine();
	}
	
	private static void TestRepresentation()
	{
		string test_case = "0";
		BigNumber tc = new BigNumber(test_case);
		TestResult("Representation of " + test_case, test_case.Equals(tc.ToString()));

		test_case = "1";
		tc = new BigNumber(test_case);
		TestResult("Representation of " + test_case, test_case.Equals(tc.ToString()));

		test_case = "99";
		tc = new BigNumber(test_case);
		TestResult("Representation of " + test_case, test_case.Equals(tc.ToString()));

		// Three digits split into the pairs 0 and 1, so the top token must print without padding.
		test_case = "100";
		tc = new BigNumber(test_case);
		TestResult("Representation of " + test_case, test_case.Equals(tc.ToString()));

		test_case = "1000";
		tc = new BigNumber(test_case);
		TestResult("Representation of " + test_case, test_case.Equals(tc.ToString()));

		test_case = "10203004";
		tc = new BigNumber(test_case);
		TestResult("Representation of " + test_case, test_case.Equals(tc.ToString()));

		// Trailing "00" pairs and inner zero pairs must keep their padding, or the digits would
		// shift.
		test_case = "1230045000670000";
		tc = new BigNumber(test_case);
		TestResult("Representation of " + test_case, test_case.Equals(tc.ToString()));
	}
	
	private static void TestAddition()
	{
		string left, right, result;

		left   = "0";
		right  = "0";
		result = "0";         
		BigNumber sum = new BigNumber(left);
		sum.Add(right);
		
		// The label already shows the computed sum, so a failed line displays the wrong value next
		// to the operands.
		TestResult("Addition of " + left + " and " + right + " = " + sum.ToString(), result.Equals(sum.ToString()));

		left   = "0";
		right  = "1";
		result = "1";
		sum = new BigNumber(left);
		sum.Add(right);
		
		TestResult("Addition of " + left + " and " + right + " = " + sum.ToString(), result.Equals(sum.ToString()));

		left   = "9";
		right  = "1";
		result = "10";
		sum = new BigNumber(left);
		sum.Add(right);
		
		TestResult("Addition of " + left + " and " + right + " = " + sum.ToString(), result.Equals(sum.ToString()));

		// The carry leaves the top pair, so the extra block in Add must prepend "1" to "00".
		left   = "99";
		right  = "1";
		result = "100";		
		sum = new BigNumber(left);
		sum.Add(right);
		
		TestResult("Addition of " + left + " and " + right + " = " + sum.ToString(), result.Equals(sum.ToString()));

		// Pairs 99, 9 plus 1 give "00" with carry 1, then 9 + 1 gives "10", so the result is
		// "1000".
		left   = "999";
		right  = "1";
		result = "1000";	          
		sum = new BigNumber(left);
		sum.Add(right);
		
		TestResult("Addition of " + left + " and " + right + " = " + sum.ToString(), result.Equals(sum.ToString()));

		left   = "1024";
		right  = "1024";
		result = "2048";	         
		sum = new BigNumber(left);
		sum.Add(right);
		
		TestResult("Addition of " + left + " and " + right + " = " + sum.ToString(), result.Equals(sum.ToString()));
		
		// Seventeen digits exceed the int range and end with a single-digit top token.
		left   = "10241024102410242";
		right  = "10241024102410249";
		result = "20482048204820491";	         
		sum = new BigNumber(left);
		sum.Add(right);
		
		TestResult("Addition of " + left + " and " + right + " = " + sum.ToString(), result.Equals(sum.ToString()));
	}
	
	private static void TestSubstraction()
	{
		string left, right, result;

		left   = "0";
		right  = "0";
		result = "0";         
		BigNumber sub = new BigNumber(left);
		sub.Subtract(right);
		
		TestResult("Substraction of " + left + " and " + right + " = " + sub.ToString(), result.Equals(sub.ToString()));

		left   = "1";
		right  = "0";
		result = "1";
		sub = new BigNumber(left);
		sub.Subtract(right);
		
		TestResult("Substraction of " + left + " and " + right + " = " + sub.ToString(), result.Equals(sub.ToString()));

		left   = "1";
		right  = "1";
		result = "0";
		sub = new BigNumber(left);
		sub.Subtract(right);
		
		TestResult("Substraction of " + left + " and " + right + " = " + sub.ToString(), result.Equals(sub.ToString()));

		left   = "10";
		right  = "1";
		result = "9";	          
		sub = new BigNumber(left);
		sub.Subtract(right);
		
		TestResult("Substraction of " + left + " and " + right + " = " + sub.ToString(), result.Equals(sub.ToString()));

		left   = "100";
		right  = "1";
		result = "99";		
		sub = new BigNumber(left);
		sub.Subtract(right);
		
		TestResult("Substraction of " + left + " and " + right + " = " + sub.ToString(), result.Equals(sub.ToString()));
		
		// Pair 0 minus 1 borrows to give 99, then 10 - 0 - 1 = 9 gives "09". The stored text
		// "0999" prints as "999" once leading zeros are stripped.
		left   = "1000";
		right  = "1";
		result = "999";
		sub = new BigNumber(left);
		sub.Subtract(right);
		
		TestResult("Substraction of " + left + " and " + right + " = " + sub.ToString(), result.Equals(sub.ToString()));

		left   = "1000";
		right  = "999";
		result = "1";
		sub = new BigNumber(left);
		sub.Subtract(right);
		
		TestResult("Substraction of " + left + " and " + right + " = " + sub.ToString(), result.Equals(sub.ToString()));
		
		// The borrow crosses only one pair here because the next pair is 10, not zero.
		left   = "1000100010001000";
		right  = "1";
		result = "1000100010000999";
		sub = new BigNumber(left);
		sub.Subtract(right);
		
		TestResult("Substraction of " + left + " and " + right + " = " + sub.ToString(), result.Equals(sub.ToString()));

		// Nearly equal operands leave a run of "00" pairs in front, all stripped down to "1".
		left   = "1000100010001000";
		right  = "1000100010000999";
		result = "1";
		sub = new BigNumber(left);
		sub.Subtract(right);
		
		TestResult("Substraction of " + left + " and " + right + " = " + sub.ToString(), result.Equals(sub.ToString()));
	}
	
	private static void TestResult(string test_case, bool condition)
	{
		IO.writeLn(test_case + (condition == true? " ...passed":" ...failed"));
	}
}
