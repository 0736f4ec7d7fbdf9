/*
 * Carries project reference data: ProjectInfo links a project reference to an engagement id and a
 * client reference. UpdateProjectInfoPostBody repeats the first two of those ids alongside firm,
 * client, project and classification ids plus year end and month end. Every property is a string
 * initialized with null!, so each is null until assigned.
 */
namespace TELRIREX.PBCAutomation.Application.Models.GlobalPortal
{
    public class ProjectInfo
    {
        public string ProjectReferenceId { get; set; } = null!;
        public string AptEngagementId { get; set; } = null!;
        public string ClientReferenceId { get; set; } = null!;
    }

    public class UpdateProjectInfoPostBody
    {
        public string MemberFirmId { get; set; } = null!;
        public string ClientId { get; set; } = null!;
        public string ProjectId { get; set; } = null!;
        public string ProjectReferenceId { get; set; } = null!;
        public string AptEngagementId { get; set; } = null!;
        public string SoftwareId { get; set; } = null!;
        public string YearEnd { get; set; } = null!;
        public string MonthEnd { get; set; } = null!;
        public string IndustryId { get; set; } = null!;
        public string CountryId { get; set; } = null!;
        public string OfficeId { get; set; } = null!;
        public string ServiceLineId { get; set; } = null!;
        public string StreamId { get; set; } = null!;
        public string ServiceOfferingId { get; set; } = null!;
    }
}
