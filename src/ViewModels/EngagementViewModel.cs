/*
 * Engagement view model pairing an Engagement, created empty by default, with optional industry
 * and engagement names.
 */
using TELRIREX.PBCAutomation.Application.Models.Engagements;

namespace TELRIREX.PBCAutomation.Application.ViewModels
{
    public class EngagementViewModel
    {
        public string? IndustryName { get; set; }
        public string? EngangementName { get; set; }
        public Engagement Engagement { get; set; } = new();
    }
}
