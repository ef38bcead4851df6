using CYDEVEX.Gateway.Models.Methods.RecordRequest;

namespace CYDEVEX.Gateway.Services.Interfaces
{
    /// <summary>
    /// Records the requests that pass through the gateway and their answers.
    /// </summary>
    public interface IRecordRequestService
    {
        Task<InsertRequestMessage.Output> InsertRequestMessage(InsertRequestMessage.Input input);

        Task<InsertResponseMessage.Output> InsertResponseMessage(InsertResponseMessage.Input input);
    }
}
