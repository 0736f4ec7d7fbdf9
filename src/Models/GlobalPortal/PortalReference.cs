/*
 * Describes a portal reference with its status, name, URL, ids and last visit time, all strings
 * under lower camel case property names.
 */
namespace TELRIREX.PBCAutomation.Application.Models.GlobalPortal
{
    public class PortalReference
    {
        public string portalStatusCode { get; set; }
        public string portalStatusDetails { get; set; }
        public string portalName { get; set; }
        public string portalURL { get; set; }
        public string portalReferenceID { get; set; }
        public string portalID { get; set; }
        public string portalLastVisitedDateTime { get; set; }
    }
}
