/*
 * Fails a request list when any request has an Index longer than 15 characters, while a null Index
 * passes.
 */
using FluentValidation;
using TELRIREX.PBCAutomation.Application.Extensions;
using TELRIREX.PBCAutomation.Application.Models.Requests;

namespace TELRIREX.PBCAutomation.Application.Validators
{
    /// <summary>
    /// Validates a list of request templates; messages count the requests from 1.
    /// </summary>
    public class RequestValidator : AbstractValidator<IEnumerable<Request>>
    {
        public RequestValidator()
        {
            // Each element is checked on its own, so every failing request gets its own message;
            // for example, a 16-character Index on the third element is reported as Request 3.
            RuleForEach(requests => requests)
                .Must(request => request.Index is null || request.Index.Length <= 15)
                .WithMessage("Request {CollectionIndex}: Index must be 15 characters or fewer.")
                .IncrementCollectionIndexBy1();
        }
    }
}
