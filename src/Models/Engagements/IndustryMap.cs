/*
 * Join row that tags an engagement with one industry for its IndustryMaps list; both ids are
 * required ints and both navigations start null.
 */
using System.ComponentModel.DataAnnotations;
using TELRIREX.PBCAutomation.Application.Models.Shared;

namespace TELRIREX.PBCAutomation.Application.Models.Engagements
{
    public class IndustryMap
    {
        [Key]
        public int Id { get; set; }

        public int EngagementId { get; set; }

        public Engagement Engagement { get; set; } = null!;

        public int IndustryId { get; set; }

        public Industry Industry { get; set; } = null!;
    }
}
