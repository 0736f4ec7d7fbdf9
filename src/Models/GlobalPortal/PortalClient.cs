/*
 * Describes a portal client with its identifiers, URL, user role, feature flags and timestamps,
 * all typed as string, so dates and flags need parsing before use.
 */
namespace TELRIREX.PBCAutomation.Application.Models.GlobalPortal
{
    public class PortalClient
    {

        public string ClientId { get; set; }
        public string ClientName { get; set; }
        public string ClientUrl { get; set; }
        public string ClientReferenceId { get; set; }
        public string UserRole { get; set; }
        public string ClientLastVisitedDateTime { get; set; }
        public string DmsExportEnabled { get; set; }
        public string ExchangeEnabled { get; set; }
        public string TaskDmsExportEnabled { get; set; }
        public string ClientCreatedDateTime { get; set; }
        public string ClientModifiedDateTime  { get; set; }
    }
}
