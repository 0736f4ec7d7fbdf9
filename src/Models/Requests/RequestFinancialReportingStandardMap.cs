/*
 * Join row that tags a request with one financial reporting standard; both ids are nullable and
 * both navigations start null until assigned.
 */
using TELRIREX.PBCAutomation.Application.Models.Shared;

namespace TELRIREX.PBCAutomation.Application.Models.Requests
{
    public class RequestFinancialReportingStandardMap
    {
        public int Id { get; set; }

        //Request
        public int? RequestId { get; set; }
        public Request Request { get; set; } = null!;

        public int? FinancialReportingStandardId { get; set; }
        public FinancialReportingStandard FinancialReportingStandard { get; set; } = null!;
    }
}
