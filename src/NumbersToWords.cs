using System;
using System.Globalization;

namespace CheckPrint
{
    /// <summary>
    /// Writes a cheque amount in English words: rupees on the international scale, then paisa.
    /// </summary>
    public static class NumbersToWords
    {
        static readonly string[] Ones = { "Zero", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten",
            "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
        static readonly string[] Tens = { "", "", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };
        static readonly string[] Scales = { "Billion", "Million", "Thousand", "Hundred" };
        static readonly decimal[] ScaleSizes = { 1000000000m, 1000000m, 1000m, 100m };

        /// <summary>
        /// "1500.50" gives "One Thousand Five Hundred and Fifty Paisa Only". Text that is not digits
        /// with at most one point gives "", since the amount box may hold anything.
        /// </summary>
        public static string changeToWords(string numb)
        {
            decimal amount;
            if (!decimal.TryParse(numb, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out amount))
                return "";
            amount = Math.Round(amount, 2, MidpointRounding.AwayFromZero);
            decimal rupees = Math.Floor(amount);
            string words = Words(rupees);
            if (amount > rupees)
                words += " and " + Words((amount - rupees) * 100) + " Paisa";
            return words + " Only";
        }

        // n is a whole number of zero or more.
        static string Words(decimal n)
        {
            for (int i = 0; i < ScaleSizes.Length; i++)
            {
                if (n >= ScaleSizes[i])
                {
                    string head = Words(Math.Floor(n / ScaleSizes[i])) + " " + Scales[i];
                    decimal rest = n % ScaleSizes[i];
                    return rest == 0 ? head : head + " " + Words(rest);
                }
            }
            if (n < 20)
                return Ones[(int)n];
            return Tens[(int)n / 10] + (n % 10 == 0 ? "" : " " + Ones[(int)n % 10]);
        }
    }
}
