/*
 * Engagement type lookup with a name and an active flag, linked back to requests through
 * RequestEngagementTypeMap records.
 */
using TELRIREX.PBCAutomation.Application.Models.Requests;

namespace TELRIREX.PBCAutomation.Application.Models.Shared
{
    public class EngagementType
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public bool IsActive { get; set; }
        public List<RequestEngagementTypeMap>RequestEngagementTypeMaps { get; set; }
    }
}
