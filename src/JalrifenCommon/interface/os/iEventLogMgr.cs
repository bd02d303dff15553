/*
 * Declares a single event log query method that takes a name, an EventLogQuery and an optional
 * handler object and returns an int.
 */
using Torritix.Jalrifen.Agent.Plugin.Common.Interfaces;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Interfaces
{
    using System.Diagnostics.Eventing.Reader;

    public interface IEventLogMgr
    {
        int Query(string queryName, EventLogQuery query, object handler = null);
    }
}
