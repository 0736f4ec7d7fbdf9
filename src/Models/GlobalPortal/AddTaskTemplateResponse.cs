/*
 * Holds the id, message and code from a task template add response.
 */
namespace TELRIREX.PBCAutomation.Application.Models.GlobalPortal
{
    public class AddTaskTemplateResponse
    {
        public string Id { get; set; }
        public string Message { get; set; }
        public string Code { get; set; }
    }
}
