using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace POS.DataService.Code
{
    public static class StringExtensions
    {
        /// <summary>The text without accents (for printers without a code page for them): "Žluťoučký" gives "Zlutoucky".</summary>
        public static string RemoveDiacritics(this string text)
        {
            if (text == null)
                return null;
            var sb = new StringBuilder(text.Length);
            foreach (char c in text.Normalize(NormalizationForm.FormD))
            {
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                    sb.Append(c);
            }
            return sb.ToString().Normalize(NormalizationForm.FormC);
        }

        /// <summary>The text cut into pieces of at most <paramref name="length"/> characters.</summary>
        public static IEnumerable<string> SplitByLength(this string text, int length)
        {
            for (int i = 0; i < text.Length; i += length)
                yield return text.Substring(i, System.Math.Min(length, text.Length - i));
        }
    }
}
