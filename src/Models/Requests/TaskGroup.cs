/*
 * Names a task group by Id, Name and Code; both strings start null.
 */
namespace TELRIREX.PBCAutomation.Application.Models.Requests
{
    public class TaskGroup
    {
        public int Id { get; set; }
        public string Name { get; set; } = null!;
        public string Code { get; set; } = null!;
    }
}
