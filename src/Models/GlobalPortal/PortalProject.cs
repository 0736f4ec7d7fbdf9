/*
 * Describes a portal project; ProjectId and ProjectStatusCode are nullable ints, while the name
 * and status texts start null.
 */
namespace TELRIREX.PBCAutomation.Application.Models.GlobalPortal
{
    public class PortalProject
    {
        public int? ProjectId { get; set; }
        public string ProjectName { get; set; } = null!;
        public string ProjectStatus { get; set; } = null!;
        public int? ProjectStatusCode { get; set; }
        public string ProjectStatusDescription { get; set; } = null!;
    }
}
