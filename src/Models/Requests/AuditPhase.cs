/*
 * Audit phase record holding a numeric id and a required name.
 */
namespace TELRIREX.PBCAutomation.Application.Models.Requests
{
    public class AuditPhase
    {
        public int Id { get; set; }
        public string Name { get; set; } = null!;
    }
}
