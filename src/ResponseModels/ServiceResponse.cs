/*
 * Result wrapper holding data, a success flag that defaults to true, and an empty message.
 */
namespace TELRIREX.PBCAutomation.Application.ResponseModels
{
    public class ServiceResponse<T>
    {
        public T Data { get; set; }
        public bool Success { get; set; } = true;
        public string Message { get; set; } = string.Empty;
    }
}
