/*
 * Request view model pairing a RequestDTO with display text for its related lookups. Each
 * category, including audit phase and business line, is held as one string that defaults to empty,
 * and the DTO is created new, so no member starts null.
 */
using TELRIREX.PBCAutomation.Application.DTOs;
using TELRIREX.PBCAutomation.Application.Validators;
using Newtonsoft.Json;

namespace TELRIREX.PBCAutomation.Application.ViewModels
{
    public class RequestViewModel 
    {
        public string AuditPhaseName { get; set; } = string.Empty;
        public string BusinessLineName { get; set; } = string.Empty;
        public string IndustryNames { get; set; } = string.Empty;
        public string FSANames { get; set; } = string.Empty;
        public string AssuranceStandardNames { get; set; } = string.Empty;
        public string FinancialReportingStandardNames { get; set; } = string.Empty;
        public string EntityTypeNames { get; set; } = string.Empty;
        public string EngagementTypeNames { get; set; } = string.Empty;
        public string GroupEngagementNames { get; set; } = string.Empty;
        public RequestDTO Request { get; set; } = new RequestDTO();
    }
}
