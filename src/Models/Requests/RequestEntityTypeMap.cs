/*
 * Join row that tags a request with one entity type; both ids are nullable, so a row can exist
 * with either side unset.
 */
using TELRIREX.PBCAutomation.Application.Models.Shared;

namespace TELRIREX.PBCAutomation.Application.Models.Requests
{
    public class RequestEntityTypeMap
    {
        public int Id { get; set; }

        //Request
        public int? RequestId { get; set; }
        public Request Request { get; set; } = null!;

        public int? EntityTypeId { get; set; }
        public EntityType EntityType { get; set; } = null!;
    }
}
