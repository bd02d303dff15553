using Torritix.Client.Framework.Common;
using Torritix.Client.Framework.Interfaces;
using RestSharp;
using System;
using System.Collections.Generic;

namespace Torritix.Jalrifen.Agent.Plugin.Common.JalrifenRestProvider
{
    /// <summary>
    /// Interface for Rest Provider to use connection pool to process requests synchronously or asynchronously
    /// </summary>
    public interface IJalrifenRestProvider
    {
        IRestResponse ExecuteRequest<T>(
            string apiPath,
            string dynamicApiPath,
            Method method,
            List<Tuple<string, string>> queryParameters,
            in T payload);
    }
}
