/*
 * Join record pairing one Request with one AssuranceStandard, holding both ids and both object
 * references; a request with several standards has several such records.
 */
using TELRIREX.PBCAutomation.Application.Models.Shared;
using System.ComponentModel.DataAnnotations;

namespace TELRIREX.PBCAutomation.Application.Models.Requests
{
    public class RequestAssuranceStandardMap
    {
        public int Id { get; set; }
        public int RequestId { get; set; }
        public Request Request { get; set; } = null!;
        public int AssuranceStandardId { get; set; }
        public AssuranceStandard AssuranceStandard { get; set; } = null!;
    }
}
