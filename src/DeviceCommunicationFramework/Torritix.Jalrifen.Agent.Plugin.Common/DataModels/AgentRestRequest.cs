/*
 * Defines a key-value query parameter and a REST request carrying method, tag, payload, query
 * parameters and a dynamic path. The request also inherits the response's status code and content
 * fields.
 */
using System.Collections.Generic;
using RestSharp;

namespace Torritix.Jalrifen.Agent.Plugin.Common.DataModels
{
    public class QueryParameter
    {
        public string Key;
        public string Value;
    }

    public class AgentRestRequest : AgentRestResponse
    {
        public string EventId;

        public string RequestId;

        public string Tag;

        public Method RestMethod;

        public List<QueryParameter> QueryParameters;

        public object Payload;

        public string DynamicApiPath;

        public AgentRestRequest()
        {
            // Format B plus ToUpper yields an uppercase GUID wrapped in braces.
            RequestId = System.Guid.NewGuid().ToString("B").ToUpper();
        }
    }
}
