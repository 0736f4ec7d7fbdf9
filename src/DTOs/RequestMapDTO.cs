/*
 * Carries a request-to-engagement mapping together with its task group id, task name and
 * description, dates, submission flag and FSA names. UpdateSubmittedTaskDTO carries only a string
 * identifier and a submitted flag.
 */
using System;
using System.Collections.Generic;
using TELRIREX.PBCAutomation.Application.Models.Engagements;
using TELRIREX.PBCAutomation.Application.Models.Requests;

namespace TELRIREX.PBCAutomation.Application.DTOs
{
    public class RequestMapDTO
    {
        public int Id { get; set; }
        public int TaskGroupId { get; set; }
        public string TaskName { get; set; }
        public string TaskDescription { get; set; }

        /// <summary>
        /// Defaults to empty here, while the RequestMap model keeps RequestNotes nullable.
        /// </summary>
        public string RequestNotes { get; set; } = string.Empty;

        public int RequestId { get; set; } //Foreign Key
        public Request? Request { get; set; } = null!;

        public int EngagementId { get; set; } //Foreign Key
        public Engagement? Engagement { get; set; } = null!;

        public DateTime? StartDate { get; set; }
        public DateTime? DueDate { get; set; }
        public bool SubmittedToExchange { get; set; }

        public int? GeneratedFrom { get; set; }
        /// <summary>
        /// Carries FSA names only, unlike the model's RequestMapFSAMaps join rows.
        /// </summary>
        public IEnumerable<FsaDTO> FSAs { get; set; }
    }

    public class UpdateSubmittedTaskDTO
    {
        public string GroupTaskId { get; set; }
        public bool IsSubmitted { get; set; }
    }
}
