/*
 * Join row that tags a request with one FSA; both ids are nullable and both navigations start
 * null.
 */
using TELRIREX.PBCAutomation.Application.Models.Shared;

namespace TELRIREX.PBCAutomation.Application.Models.Requests
{
    public class RequestFSAMap
    {
        public int Id { get; set; }

        //Request
        public int? RequestId { get; set; }
        public Request Request { get; set; } = null!;

        public int? FSAId { get; set; }
        public FSA FSA { get; set; } = null!;
    }
}
