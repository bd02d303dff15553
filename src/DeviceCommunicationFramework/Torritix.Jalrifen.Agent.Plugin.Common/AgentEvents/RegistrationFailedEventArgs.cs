/*
 * Records why a device registration attempt failed. Separate flags cover the base URI, the
 * registration JWT, an HTTP error response and an exception, alongside the response status code
 * and the exception object.
 */
using System;
using System.Net;
using Torritix.Client.Framework.Common;

namespace Torritix.Jalrifen.Agent.Plugin.Common.AgentEvents
{
    public class RegistrationFailedEventArgs:EventManagerArgs
    {
        public RegistrationFailedEventArgs() : base((object)null)
        {
        }

        public bool BaseUriFailure { get; set; }
        public bool DeviceRegistrationJwtFailure { get; set; }
        public bool ResponseError { get; set; }
        public HttpStatusCode ResponseErrorStatusCode { get; set; }
        public bool ExceptionState { get; set; }
        public Exception Exception { get; set; }
    }
}
