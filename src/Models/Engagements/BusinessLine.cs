/*
 * Names a business line by Id and Name; RequestDTO references it.
 */
namespace TELRIREX.PBCAutomation.Application.Models.Engagements
{
    public class BusinessLine
    {
        public int Id { get; set; }
        public string Name { get; set; } = null!;
    }
}
