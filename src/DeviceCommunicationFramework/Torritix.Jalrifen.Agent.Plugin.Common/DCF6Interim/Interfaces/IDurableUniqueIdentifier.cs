/*
 * Declares a contract whose one method, InputCriteria, returns a string.
 */
namespace Torritix.Jalrifen.Agent.Plugin.Common.DCF6Interim.Interfaces
{
    public interface IDurableUniqueIdentifier
    {
        string InputCriteria();
    }
}
