namespace Torritix.Jalrifen.Agent.Plugin.Common.DDV;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

/// <summary>
/// Extensions to assist in sanitizing data of personal identifiable information.
/// </summary>
public static class DataSanitizationExtensions
{
    #region Public methods

    /// <summary>
    /// Replaces all instances of the keys with the value in the source.
    /// </summary>
    /// <param name="source">
    /// The source string to replace values in.
    /// </param>
    /// <param name="replacements">
    /// All key value pairs to replace with.
    /// </param>
    /// <returns>
    /// A copy of source with all replacements occurring.
    /// </returns>
    /// <remarks>
    /// See https://learn.microsoft.com/en-us/dotnet/standard/base-types/substituting-a-capturing-group-with-regular-expression-language-elements
    /// for give to do substitutions with dollar characters.
    /// </remarks>
    public static string ReplaceAll(this string source, SortedDictionary<string, string> replacements)
    {
        if (replacements == null || !replacements.Any())
        {
            return source;
        }

        var result = source;
        foreach (var replacement in replacements)
        {
            result = Regex.Replace(
                result,
                Regex.Escape(replacement.Key),
                replacement.Value.Replace("$", "$$"),
                RegexOptions.IgnoreCase);
        }

        return result;
    }
    #endregion
}
