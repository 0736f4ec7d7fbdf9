/*
 * Entity type lookup with an id and a name, listing the request join records that reference it.
 */
using TELRIREX.PBCAutomation.Application.Models.Requests;

namespace TELRIREX.PBCAutomation.Application.Models.Shared
{
    public class EntityType
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public List<RequestEntityTypeMap>RequestEntityTypeMaps { get; set; }
    }
}
