// Stand-in for the tax system's client library (TaxCollectData.Library): the check digit of a tax id.
// The same file is compiled into stubs/TaxServer, so the library and the server compute it alike.
namespace TaxCollectData.Library.BusinessHelper
{
    public static class TaxIdCheckDigit
    {
        static readonly int[,] D =
        {
            { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 }, { 1, 2, 3, 4, 0, 6, 7, 8, 9, 5 },
            { 2, 3, 4, 0, 1, 7, 8, 9, 5, 6 }, { 3, 4, 0, 1, 2, 8, 9, 5, 6, 7 },
            { 4, 0, 1, 2, 3, 9, 5, 6, 7, 8 }, { 5, 9, 8, 7, 6, 0, 4, 3, 2, 1 },
            { 6, 5, 9, 8, 7, 1, 0, 4, 3, 2 }, { 7, 6, 5, 9, 8, 2, 1, 0, 4, 3 },
            { 8, 7, 6, 5, 9, 3, 2, 1, 0, 4 }, { 9, 8, 7, 6, 5, 4, 3, 2, 1, 0 }
        };
        static readonly int[,] P =
        {
            { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 }, { 1, 5, 7, 6, 2, 8, 3, 0, 9, 4 },
            { 5, 8, 0, 3, 7, 9, 6, 1, 4, 2 }, { 8, 9, 1, 6, 0, 4, 3, 5, 2, 7 },
            { 9, 4, 5, 8, 3, 6, 2, 7, 1, 0 }, { 4, 2, 8, 6, 5, 7, 3, 9, 0, 1 },
            { 2, 7, 9, 3, 8, 0, 6, 4, 1, 5 }, { 7, 0, 4, 6, 9, 1, 3, 2, 5, 8 }
        };
        static readonly int[] Inv = { 0, 4, 3, 2, 1, 5, 6, 7, 8, 9 };

        /// <summary>
        /// Verhoeff check digit of the first 21 characters of a tax id. Each character becomes
        /// decimal digits first: a digit stays itself, any other character is written as its
        /// character code (upper-cased), so "A1" reads as "651".
        /// </summary>
        public static char Compute(string first21)
        {
            var digits = new System.Text.StringBuilder();
            foreach (char ch in first21.ToUpperInvariant())
                digits.Append(ch >= '0' && ch <= '9' ? ch.ToString() : ((int)ch).ToString());
            int c = 0;
            for (int i = 0; i < digits.Length; i++)
                c = D[c, P[(i + 1) % 8, digits[digits.Length - 1 - i] - '0']];
            return (char)('0' + Inv[c]);
        }
    }
}
