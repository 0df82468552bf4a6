/*
 * Runs GrosseZahlen with no input and checks its printed self-checks, then tests BigNumber's
 * addition and subtraction directly.
 */
using Xunit;

public class GrosseZahlenTests
{
    [Fact]
    public void GrosseZahlenPrintsEveryCheckPassedAndThenThePrompt()
    {
        // Blank lines split the output into groups; the test expects "\r\n" endings, three groups
        // of checks and then the prompt.
        string[] groups = ProgramRun.Output(typeof(GrosseZahlen), "").Split("\r\n\r\n");
        Assert.Equal(new[] { "press any key to exit..." }, groups[3..]);
        string[] checks = string.Join("\r\n", groups[..3]).Split("\r\n");
        // The three groups hold 23 checks in total, and every one must report passed.
        Assert.Equal(23, checks.Length);
        Assert.All(checks, check => Assert.EndsWith(" ...passed", check));
        Assert.All(groups[0].Split("\r\n"), check => Assert.StartsWith("Representation of ", check));
        Assert.All(groups[1].Split("\r\n"), check => Assert.StartsWith("Addition of ", check));
        Assert.All(groups[2].Split("\r\n"), check => Assert.StartsWith("Substraction of ", check));
    }

    [Fact]
    public void BigNumberAddsAndSubtractsWholeNumbersOfAnyLength()
    {
        BigNumber number = new BigNumber("123456789012345678901234567890");
        Assert.Equal("123456789012345678901234567890", number.ToString());
        number.Add("987654321098765432109876543210");
        // The sum has 31 digits, one more than either 30-digit operand, so the carry reaches a new
        // leading digit.
        Assert.Equal("1111111110111111111011111111100", number.ToString());
        number.Subtract("1111111110111111111011111111099");
        Assert.Equal("1", number.ToString());
    }

    [Fact]
    public void AddTakesALongerNumberAndCarriesOutOfItsTopGroup()
    {
        BigNumber number = new BigNumber("5");
        // An operand longer than the number, with a carry running through all its nines: 5 + 99999
        // = 100004.
        number.Add("99999");
        Assert.Equal("100004", number.ToString());
    }
}
