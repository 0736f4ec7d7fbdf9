/*
 * Models the portal API's response envelope of correlation id, status, code and message. The
 * generic form adds a typed ResponseData payload, and the plain form serves calls that return
 * none.
 */
using System;

namespace TELRIREX.PBCAutomation.Application.Models.GlobalPortal
{
    public class PortalAPIResponse<T>
    {
        public Guid CorrelationId { get; set; }
        public string Status { get; set; }
        public string Code { get; set; }
        public string Message { get; set; }
        public T ResponseData { get; set; }
    }

    public class PortalAPIResponse
    {
        public Guid CorrelationId { get; set; }
        public string Status { get; set; }
        public string Code { get; set; }
        public string Message { get; set; }
    }
}
