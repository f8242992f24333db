/*
 * Strips diacritics from text, so "ação" becomes "acao".
 */
using System.Globalization;
using System.Linq;
using System.Text;

namespace Amt2k.Core.DotnetStandard.Application.UseCases
{
    public static class Formatters
    {
        /// <summary>The text with its accents dropped (é -> e); null stays null.</summary>
        public static string RemoveAccents(string value)
        {
            if (value == null)
            {
                return null;
            }
            // FormD splits each accented letter into its base letter plus combining marks; the
            // marks are dropped and FormC recomposes what is left.
            var letters = value.Normalize(NormalizationForm.FormD).Where(c => CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark);
            return new string(letters.ToArray()).Normalize(NormalizationForm.FormC);
        }
    }
}
