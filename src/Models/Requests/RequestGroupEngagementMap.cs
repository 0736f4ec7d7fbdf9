/*
 * Join row that tags a request with one group engagement; both ids are nullable, so either side
 * may be unset.
 */
using TELRIREX.PBCAutomation.Application.Models.Shared;

namespace TELRIREX.PBCAutomation.Application.Models.Requests
{
    public class RequestGroupEngagementMap
    {
        public int Id { get; set; }

        //Request
        public int? RequestId { get; set; }
        public Request Request { get; set; } = null!;

        public int? GroupEngagementId { get; set; }
        public GroupEngagement GroupEngagement { get; set; } = null!;
    }
}
