/*
 * Holds an HTTP status code and content text, both excluded from XML serialization.
 */
using System.Net;
using System.Xml.Serialization;

namespace Torritix.Jalrifen.Agent.Plugin.Common.DataModels
{
    public class AgentRestResponse
    {
        [XmlIgnore]
        public HttpStatusCode StatusCode;

        [XmlIgnore]
        public string Content;
    }
}
