/*
 * Holds only an assurance standard's Name, which starts as an empty string.
 */
namespace TELRIREX.PBCAutomation.Application.DTOs
{
    public class AssuranceStandardDTO
    {
        public string Name { get; set; } = string.Empty;
    }
}
