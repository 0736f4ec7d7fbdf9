/*
 * Join row that tags a request map with one FSA, kept apart from the request's own RequestFSAMap
 * tags; both ids are nullable.
 */
using TELRIREX.PBCAutomation.Application.Models.Shared;

namespace TELRIREX.PBCAutomation.Application.Models.Requests
{
    public class RequestMapFSAMap
    {
        public int Id { get; set; }

        //Request
        public int? RequestMapId { get; set; }
        public RequestMap RequestMap { get; set; } = null!;

        public int? FSAId { get; set; }
        public FSA FSA { get; set; } = null!;
    }
}
