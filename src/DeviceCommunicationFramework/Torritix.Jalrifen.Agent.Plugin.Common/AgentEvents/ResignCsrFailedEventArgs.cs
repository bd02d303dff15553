/*
 * Describes why re-signing a CSR failed. Independent flags cover the base URI, JWT, response error
 * and exception cases, alongside the HTTP status code and an exception object.
 */
using System;
using System.Net;
using Torritix.Client.Framework.Common;

namespace Torritix.Jalrifen.Agent.Plugin.Common.AgentEvents
{
    public class ResignCsrFailedEventArgs:EventManagerArgs
    {
        public ResignCsrFailedEventArgs() : base((object)null)
        {
        }

        public bool BaseUriFailure { get; set; }
        public bool JwtFailure { get; set; }
        public bool ResponseError { get; set; }
        public HttpStatusCode ResponseErrorStatusCode { get; set; }
        public bool ExceptionState { get; set; } = false;
        public Exception Exception { get; set; }
    }
}
