/*
 * Request map view model pairing a new RequestMap with optional industry and assurance standard
 * names.
 */
using TELRIREX.PBCAutomation.Application.Models.Requests;

namespace TELRIREX.PBCAutomation.Application.ViewModels
{
    public class RequestMapViewModel
    {
        public string? IndustryName { get; set; }
        public string? AssuranceStandardName { get; set; }
        public RequestMap RequestMap { get; set; } = new();
    }
}
