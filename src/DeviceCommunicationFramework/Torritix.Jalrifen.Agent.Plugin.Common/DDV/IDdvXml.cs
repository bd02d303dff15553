/*
 * Contract for sanitizing chosen targets, reporting the addressed entries, and serializing with
 * optional targets.
 */
using System.Collections.Generic;

namespace Torritix.Jalrifen.Agent.Plugin.Common.DDV
{
    public interface IDdvXml
    {
        void Sanitize(SanitizationTargets targets, out SortedDictionary<string, string> addressed);

        string Serialize(SanitizationTargets? targets = null);
    }
}
