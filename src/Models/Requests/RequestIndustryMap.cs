/*
 * Join row that tags a request with one industry; both ids are nullable and both navigations start
 * null.
 */
using TELRIREX.PBCAutomation.Application.Models.Shared;

namespace TELRIREX.PBCAutomation.Application.Models.Requests
{
    public class RequestIndustryMap
    {
        public int Id { get; set; }

        //Request
        public int? RequestId { get; set; }
        public Request Request { get; set; } = null!;

        public int? IndustryId { get; set; }
        public Industry Industry { get; set; } = null!;
    }
}
