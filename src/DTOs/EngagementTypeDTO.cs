/*
 * Holds only an engagement type's Name, which starts as an empty string.
 */
namespace TELRIREX.PBCAutomation.Application.DTOs
{
    public class EngagementTypeDTO
    {
        public string Name { get; set; } = string.Empty;
    }
}
