/*
 * Join row that tags an engagement with one FSA for the FSAMaps multi-select; both ids are
 * required ints and both navigations start null.
 */
using System.ComponentModel.DataAnnotations;
using TELRIREX.PBCAutomation.Application.Models.Shared;

namespace TELRIREX.PBCAutomation.Application.Models.Engagements
{
    public class FSAMap
    {
        [Key]
        public int Id { get; set; }

        public int EngagementId { get; set; }

        public Engagement Engagement { get; set; } = null!;

        public int FSAId { get; set; }

        public FSA FSA { get; set; } = null!;
    }
}
