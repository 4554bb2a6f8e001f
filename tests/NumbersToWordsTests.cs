/*
 * Checks changeToWords on whole amounts, paisa, rounding, zero, and text that fails to parse.
 */
using CheckPrint;
using Xunit;

public class NumbersToWordsTests
{
    [Fact]
    public void ChangeToWordsWritesRupeesAndPaisaAndClearsOnText()
    {
        Assert.Equal("One Thousand Five Hundred Only", NumbersToWords.changeToWords("1500"));
        Assert.Equal("One Million Two Hundred Thirty Four Thousand Five Hundred Sixty Seven Only", NumbersToWords.changeToWords("1234567"));
        Assert.Equal("Zero Only", NumbersToWords.changeToWords("0"));
        Assert.Equal("One Thousand Five Hundred and Fifty Paisa Only", NumbersToWords.changeToWords("1500.50"));
        Assert.Equal("Seven and Fifty Paisa Only", NumbersToWords.changeToWords("7.5"));
        // 0.999 rounds away from zero to 1.00, so the amount equals its floor and no paisa part is
        // added.
        Assert.Equal("One Only", NumbersToWords.changeToWords("0.999"));
        Assert.Equal("", NumbersToWords.changeToWords(""));
        Assert.Equal("", NumbersToWords.changeToWords("12a"));
        // The minus sign isn't allowed by AllowDecimalPoint, so TryParse fails and "" is returned.
        Assert.Equal("", NumbersToWords.changeToWords("-5"));
    }
}
