/*
 * Declares an identifier that can be refreshed with Refresh and read as text through ToString.
 */
namespace Torritix.Jalrifen.Agent.Plugin.Common.DCF6Interim.Interfaces
{
    public interface IUniqueIdentifier
    {
        void Refresh();

        string ToString();
    }
}
