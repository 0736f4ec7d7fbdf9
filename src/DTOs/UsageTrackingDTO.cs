/*
 * Pairs the tracking and authorization records from UsageTrackingLibrary in one DTO, and the same
 * file declares the Models.Util enums for access roles, team member statuses, node types, date
 * types and engagement roles. Enum members without explicit values are numbered from 0 in
 * declaration order, so reordering or inserting members changes any stored or transmitted numbers.
 */
using TELRIREX.PBCAutomation.Application.Models.Util;
using UsageTrackingLibrary.Models;

namespace TELRIREX.PBCAutomation.Application.DTOs
{
    public class UsageTrackingDTO
    {
        public UsageTrackingInfo UsageTrackingInfo { get; set; }
        public UsageAuthInfo UsageAuthInfo { get; set; }
    }
}

namespace TELRIREX.PBCAutomation.Application.Models.Util
{
    public enum AccessRole
    {
        TeamAdmin,
        User,
        Guest
    }

    public enum TeamMemberStatus
    {
        None,
        Invited,
        Active,
        Inactive,
        Deactivated,
        InvitedInactive,
        InvitedDeactivated,
        InvitedInactiveDeactivated,
        SystemUser,
        InactiveDeactivated
    }

    public enum NodeType
    {
        None,
        FSA,
        GAA,
        Cycle,
        GAT,
        AuditTest,
        Risk,
        Settings,
        Warning,
        Materiality,
        StructureRoot,
        StructureFolder,
        StructureQuestionnaire,
        StructureDocument,
        StructureReport,
        StructurePlaceholder,

        StructurePhaseFolder,
        ReviewAuditTest,
        TickMark,
        LeadSheetCodes,
        FinancialStatementAreaFolder,
        GeneralAuditAreaFolder,
        StructureManualDocumentObject,
        PlanningSummaryReportDocument,
        Questionnaire,
        /// <summary>
        /// The members before this one take 0 through 24, so 25 to 33 have no name and casting one
        /// of those numbers gives an unnamed value.
        /// </summary>
        StructureQuestionnaireShortcut = 34
    }

    public enum DateType
    {
        InterimDate,
        InterimFieldworkDate,
        YearEndFieldworkDate
    }

    public enum EngagementRole
    {
        None,
        Preparer,
        DetailedReviewer,
        OtherReviewer,
        EngagementPartner,
        Eqcr,
        Guest, // Guest | Auditor
        Contributor
    }
}
