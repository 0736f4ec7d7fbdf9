/*
 * Flat engagement data shape in which lookup categories are plain strings or string lists rather
 * than ids or LookupEntry objects. The engagement id, the start and end dates and the kilobyte
 * size limit are nullable, so an absent value stays null instead of becoming an empty Guid, a
 * minimum date or zero.
 */
using System;
using System.Collections.Generic;

namespace TELRIREX.PBCAutomation.Application.Models.Util
{
    public class APIEngagement
    {
        public string BaseId { get; set; }
        public string Language { get; set; }
        public Guid? EngagementId { get; set; }
        public string EngagementType { get; set; }
        public string EntityType { get; set; }
        public string GroupEngagement { get; set; }
        public List<string> Industry { get; set; }
        public List<string> AssuranceStandard { get; set; }
        public List<string> FinancialReportingStandard { get; set; }
        public string ClientId { get; set; }
        public string ClientName { get; set; }
        public string EntityName { get; set; }
        public string EngagementName { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string EngagementState { get; set; }
        public string ProjectId { get; set; }
        public List<string> NotAllowedFileTypes { get; set; }
        public int? AllowedFileSizeKb { get; set; }
    }
}
