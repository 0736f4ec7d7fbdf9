/*
 * Assigns one request to one engagement, with optional start and due dates, notes, a portal id, an
 * update flag, and its own FSA tags.
 */
using System.ComponentModel.DataAnnotations;
using TELRIREX.PBCAutomation.Application.Models.Engagements;

namespace TELRIREX.PBCAutomation.Application.Models.Requests
{
    public class RequestMap
    {
        [Key]
        public int Id { get; set; }

        public int RequestId { get; set; }
        public Request Request { get; set; } = null!;

        //Engagement
        public int EngagementId { get; set; }
        public Engagement Engagement { get; set; } = null!;

        public DateTime? StartDate { get; set; }
        public DateTime? DueDate { get; set; }
        public string? RequestNotes { get; set; }

        public int? GeneratedFrom { get; set; }

        /// <summary>
        /// SubmittedToExchange is a plain bool, so an unset map reads false, while
        /// UpdatesAvailiable is nullable and can stay unknown.
        /// </summary>
        public bool SubmittedToExchange { get; set; }

        public string? GlobalPortalId { get; set; }

        public List<RequestMapFSAMap> RequestMapFSAMaps { get; set; } = null!;

        public bool? UpdatesAvailiable { get; set; }
    }
}
