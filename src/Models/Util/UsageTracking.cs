namespace TELRIREX.PBCAutomation.Application.Models.Util
{
    /// <summary>
    /// Request details attached to a usage record; empty strings, not null, when unknown.
    /// </summary>
    public class UsageTrackingAdditionalInfo
    {
        public string AuditPhase { get; set; } = string.Empty;
        public string RequestInternalId { get; set; } = string.Empty;
        public string RequestPortalId { get; set; } = string.Empty;
        public string RequestGeneratedFrom { get; set; } = string.Empty;
    }

    /// <summary>
    /// One usage event; Count is text, not a number.
    /// </summary>
    public class UsageTrackingInfo
    {
        public string AutomationName { get; set; } = null!;
        public string Activity { get; set; } = null!;
        public string? EngagementId { get; set; } = null;  // This needs to be nullable for when it's used for create.
        public string Count { get; set; } = null!;
        public string EmployeeId { get; set; } = null!;
        public string? AuditPhase { get; set; } = null;  // This needs to be nullable for when it's used for create.
        public string? RequestInternalId { get; set; } = null;  // This needs to be nullable for when it's used for create.
        public string? RequestPortalId { get; set; } = null;  // This needs to be nullable for when it's used for create.
        public string? RequestGeneratedFrom { get; set; } = null;  // This needs to be nullable for when it's used for create.
    }
}
