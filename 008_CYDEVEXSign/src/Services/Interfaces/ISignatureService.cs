/*
 * Async signature operations that the controller delegates to: single or bulk insert, and lookup
 * by one hash or many, each returning response models.
 */
using CYDEVEX.Transverse.Models.Endpoints.Sign.Signature;

namespace CYDEVEX.Sign.Services.Interfaces;

public interface ISignatureService
{
    Task<InsertSignatureResponse> Insert(InsertSignatureRequest request);
    Task<List<InsertSignatureResponse>> Insert(List<InsertSignatureRequest> request);
    Task<GetSignatureResponse> GetSignatureByHash(string hash);
    Task<List<GetSignatureResponse>> GetSignaturesByHashes(List<string> hashes);
}
