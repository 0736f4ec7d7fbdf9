/*
 * Flattens a request for transfer: task naming, foreign keys beside their navigation objects,
 * index strings, and one list per tag kind the request carries. Each tag list holds name-only
 * DTOs, so the tags' ids are not carried.
 */
using System.Collections.Generic;
using TELRIREX.PBCAutomation.Application.Models.Engagements;
using TELRIREX.PBCAutomation.Application.Models.Requests;
using TaskGroup = TELRIREX.PBCAutomation.Application.Models.Requests.TaskGroup;

namespace TELRIREX.PBCAutomation.Application.DTOs
{
    public class RequestDTO
    {
        public int Id { get; set; }
        public string? TaskGroupName { get; set; } = string.Empty;


        public string TaskName { get; set; } = string.Empty;

        public string TaskDescription { get; set; } = string.Empty;

        public int TaskGroupId { get; set; } //Foreign Key
        public TaskGroup? TaskGroup { get; set; } = null!;

        public bool IsStandard { get; set; }

        public string ClientId { get; set; } = null!;

        public int? AuditPhaseId { get; set; } //Foreign Key
        public AuditPhase? AuditPhase { get; set; } = null!;

        public int? BusinessLineId { get; set; } //Foreign Key
        public BusinessLine? BusinessLine { get; set; } = null!;

        public string? Index { get; set; }

        /// <summary>
        /// PbcIndex has no initializer, so it is null until assigned despite its non-nullable type,
        /// and so are FSAs and FinancialStandards.
        /// </summary>
        public string PbcIndex { get; set; }

        public IEnumerable<IndustryDTO>? Industries { get; set; }
        public IEnumerable<FsaDTO> FSAs { get; set; }

        public IEnumerable<AssuranceStandardDTO>? AssuranceStandards { get; set; }
        public IEnumerable<FinancialStandardDTO> FinancialStandards { get; set; }
        public IEnumerable<EntityTypeDTO>? EntityTypes { get; set; }
        public IEnumerable<EngagementTypeDTO>? EngagementTypes { get; set; }
        public IEnumerable<GroupEngagementDTO>? GroupEngagements { get; set; }
    }
}
