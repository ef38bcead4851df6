/*
 * Wraps the downstream call in two records: one of the request, written before the call goes out,
 * and one of the answer, written after it returns. The response record reuses the
 * RecordRequestCode and Application that the request record gave back, so the two can be matched.
 */
using CYDEVEX.Gateway.Models.Methods.RecordRequest;
using CYDEVEX.Gateway.Services.Interfaces;

namespace CYDEVEX.Gateway.Utility.Handlers
{
    /// <summary>
    /// Records the request before it goes downstream and the answer when it comes back, both under
    /// the record code the request record was given.
    /// </summary>
    public class LogOcelotHandler : DelegatingHandler
    {
        private readonly IRecordRequestService _recordRequestService;

        public LogOcelotHandler(IRecordRequestService recordRequestService)
        {
            _recordRequestService = recordRequestService ?? throw new ArgumentNullException(nameof(recordRequestService));
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            // This is awaited before anything is sent, because its code is needed later; if it
            // throws, the request never goes downstream.
            InsertRequestMessage.Output requestRecord = await _recordRequestService.InsertRequestMessage(new InsertRequestMessage.Input { Request = request });

            // If the downstream call throws, the exception leaves this method and no response
            // record is written.
            HttpResponseMessage response = await base.SendAsync(request, cancellationToken);

            // The answer's body is read as a string for the record, and the same response object
            // is then returned to the caller.
            await _recordRequestService.InsertResponseMessage(new InsertResponseMessage.Input
            {
                Request = request,
                RecordRequestCode = requestRecord.RecordRequestCode,
                Application = requestRecord.Application,
                Body = await response.Content.ReadAsStringAsync(cancellationToken),
                StatusCode = (int)response.StatusCode
            });

            return response;
        }
    }
}
