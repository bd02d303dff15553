/*
 * Declares read-only tenant identity values: an ID, an API key and a name.
 */
namespace Torritix.Jalrifen.Agent.Plugin.Common.Interfaces
{
    public interface ITenant
    {
        string TenantId { get; }

        string TenantApiKey { get; }

        string TenantName { get; }
    }
}
