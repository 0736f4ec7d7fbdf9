/*
 * Stores a snapshot of a global portal task with the portal users tied to it, and declares the
 * small types it uses. Dates other than CommentedOn stay strings, as in GlobalPortalTask, while
 * users become PortalUser rows referenced by nullable ids. GPTaskGroup is the task group shape
 * that GlobalPortalTask uses; the archive keeps only the group's name.
 */
using System.ComponentModel.DataAnnotations;

namespace TELRIREX.PBCAutomation.Application.Models.GlobalPortal
{
    public class GlobalPortalRequestArchive
    {
        [Key]
        public int Id { get; set; }

        //Engagement
        public int? EngagementId { get; set; }
        public string? APIEngagementId { get; set; } = null!;
        public string PortalClientId { get; set; } = null!;
        public string? PortalTaskId { get; set; }
        public string Name { get; set; } = null!;
        public string? Description { get; set; }
        public string? Index { get; set; }
        /// <summary>
        /// Owner, CreatedBy and ModifiedBy each pair a nullable PortalUser id with a navigation
        /// that starts null.
        /// </summary>
        public int? OwnerId { get; set; }
        public PortalUser Owner { get; set; } = null!;
        public string? Location { get; set; }
        public string? Entity { get; set; }
        public string? StartDate { get; set; }
        public string? InitalDueDate { get; set; }
        public string? DueDate { get; set; }
        public string? Type { get; set; }
        public string? GlobalPortalTaskGroupName { get; set; }
        public int? PortalUserCreatedById { get; set; }
        public PortalUser CreatedBy { get; set; } = null!;
        public int? PortalUserModifiedById { get; set; }
        public PortalUser ModifiedBy { get; set; } = null!;
        public DateTime? CommentedOn { get; set; }
        /// <summary>
        /// Assignees and Access start null; Access rows hold only a user id, while assignees keep a
        /// User navigation and outcome details.
        /// </summary>
        public List<PortalAssignee> Assignees { get; set; } = null!;
        public List<PortalAccess> Access { get; set; } = null!;
        public bool? Exported { get; set; }
        public bool? Restricted { get; set; }
        public string? Status { get; set; }
        public string? OtherGrouping { get; set; }
        public string? PeriodEnd { get; set; }
        public bool? Flagged { get; set; }
    }

    public class GPTaskGroup
    {
        public string? Id { get; set; }
        public string? Name { get; set; }

    }

    /// <summary>
    /// Unlike PortalAssignee, this row has no navigation, so its user is reached only through
    /// PortalUserId.
    /// </summary>
    public class PortalAccess
    {
        [Key]
        public int Id { get; set; }
        public int PortalUserId { get; set; }
    }

    public class PortalAssignee
    {
        [Key]
        public int Id { get; set; }
        public string? Outcome { get; set; }
        public PortalUser User { get; set; } = null!;
        public int? PortalUserId { get; set; }
        public DateTime? StatusDate { get; set; }
        public string? RejectionReason { get; set; }
        public string? SigningUserRef { get; set; }
    }

    public class PortalUser
    {
        [Key]
        public int Id { get; set; }
        public string? Name { get; set; }
        public string? Email { get; set; }
    }
}
