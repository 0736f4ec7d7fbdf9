/*
 * Join row that tags an engagement with one financial reporting standard for its
 * FinancialReportingStandardMaps list; both ids are required ints and both navigations start null.
 */
using System.ComponentModel.DataAnnotations;
using TELRIREX.PBCAutomation.Application.Models.Shared;

namespace TELRIREX.PBCAutomation.Application.Models.Engagements
{
    public class FinancialReportingStandardMap
    {
        [Key]
        public int Id { get; set; }

        public int EngagementId { get; set; }

        public Engagement Engagement { get; set; } = null!;

        public int FinancialReportingStandardId { get; set; }

        public FinancialReportingStandard FinancialReportingStandard { get; set; } = null!;
    }
}
