/*
 * Join row that tags an engagement with one assurance standard, making up
 * Engagement.AssuranceStandardMaps for the multi-select. Both navigations stay null until
 * assigned.
 */
using System.ComponentModel.DataAnnotations;
using TELRIREX.PBCAutomation.Application.Models.Shared;

namespace TELRIREX.PBCAutomation.Application.Models.Engagements
{
    public class AssuranceStandardMap
    {
        [Key]
        public int Id { get; set; }

        public int EngagementId { get; set; }

        public Engagement Engagement { get; set; } = null!;

        public int AssuranceStandardId { get; set; }

        public AssuranceStandard AssuranceStandard { get; set; } = null!;
    }
}
