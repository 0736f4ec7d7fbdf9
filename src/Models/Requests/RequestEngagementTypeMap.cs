/*
 * Join record pairing a Request with an EngagementType; unlike the assurance standard map, both
 * ids here are nullable.
 */
using TELRIREX.PBCAutomation.Application.Models.Shared;

namespace TELRIREX.PBCAutomation.Application.Models.Requests
{
    public class RequestEngagementTypeMap
    {
        public int Id { get; set; }
        public int? RequestId { get; set; }
        public Request Request { get; set; }
        public int? EngagementTypeId { get; set; }
        public EngagementType EngagementType { get; set; }
    }
}
