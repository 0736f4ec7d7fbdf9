/*
 * Holds only an entity type's Name, which starts as an empty string.
 */
namespace TELRIREX.PBCAutomation.Application.DTOs
{
    public class EntityTypeDTO
    {
        public string Name { get; set; } = string.Empty;
    }
}
