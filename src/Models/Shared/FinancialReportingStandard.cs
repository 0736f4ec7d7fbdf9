/*
 * Financial reporting standard lookup with an id key and a name, linked from engagements through
 * FinancialReportingStandardMap records and from requests through
 * RequestFinancialReportingStandardMap records.
 */
using TELRIREX.PBCAutomation.Application.Models.Engagements;
using TELRIREX.PBCAutomation.Application.Models.Requests;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace TELRIREX.PBCAutomation.Application.Models.Shared
{
    public class FinancialReportingStandard
    {
        [Key]
        public int Id { get; set; }
        public string Name { get; set; } = string.Empty;
        public List<FinancialReportingStandardMap> FinancialReportingStandardMaps { get; set; }
        public List<RequestFinancialReportingStandardMap> RequestFinancialReportingStandardMaps { get; set; }
    }
}
