/*
 * Response envelope with a correlation id, the status code as text and a typed result;
 * LookupResponse makes the result a string-keyed dictionary.
 */
using Newtonsoft.Json.Linq;
using System;

namespace TELRIREX.PBCAutomation.Application.Models.Util
{
    public class LookupResponse<T> : APIResponse<System.Collections.Generic.Dictionary<string, T>> { }

    public class APIResponse<T>
    {
        public Guid CorrelationId { get; set; }
        public string HttpStatusCode { get; set; }
        public T Result { get; set; }
    }
}
