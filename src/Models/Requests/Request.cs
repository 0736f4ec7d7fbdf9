/*
 * Request record that belongs to one task group and links to lookup categories through seven lists
 * of join records, one list per category. The business line and audit phase are optional, held as
 * nullable ids beside their object references, while the client id and PBC index are declared
 * non-null.
 */
using TELRIREX.PBCAutomation.Application.Models.Engagements;
using TELRIREX.PBCAutomation.Application.Models.Shared;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace TELRIREX.PBCAutomation.Application.Models.Requests
{
    public class Request
    {
        public int Id { get; set; }

        public int TaskGroupId { get; set; }

        public TaskGroup TaskGroup { get; set; } = null!;

        public bool IsStandard { get; set; }

        public string TaskName { get; set; } = string.Empty;

        public string TaskDescription { get; set; } = string.Empty;

        public string ClientId { get; set; } = null!;

        /// <summary>
        /// Each map list is nullable, so callers must check for null before iterating.
        /// </summary>
        public List<RequestAssuranceStandardMap>? RequestAssuranceStandardMaps { get; set; }
        public List<RequestFinancialReportingStandardMap>? RequestFinancialReportingStandardMaps { get; set; }
        public List<RequestIndustryMap>? RequestIndustryMaps { get; set; }
        public List<RequestFSAMap>? RequestFSAMaps { get; set; }
        public List<RequestGroupEngagementMap>? RequestGroupEngagementMaps { get; set; }
        public List<RequestEntityTypeMap>? RequestEntityTypeMaps { get; set; }
        public List<RequestEngagementTypeMap>? RequestEngagementTypeMaps { get; set; }
        public int? BusinessLineId { get; set; }
        public BusinessLine BusinessLine { get; set; } = null!;
        public int? AuditPhaseId { get; set; }
        public AuditPhase? AuditPhase { get; set; } = null!;

        /// <summary>
        /// Optional index text, limited by validation to 15 characters and kept apart from
        /// PbcIndex.
        /// </summary>
        [MaxLength(15)]
        public string? Index { get; set; }
        public string PbcIndex { get; set; } = null!;
    }
}
