using CYDEVEX.Sign.Repository;
using CYDEVEX.Sign.Services.Interfaces;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Endpoints.Sign.Signature;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.Sign.Services.Implementations;

/// <summary>
/// Keeps signature images as GenSignature rows of the DataBase service and gives them back, as
/// base64, by their hash.
/// </summary>
public class SignatureService : ISignatureService
{
    private const string Entity = "signature";
    private readonly ILogger<SignatureService> _logger;
    private readonly DataBaseRepository _dataBase;

    public SignatureService(ILogger<SignatureService> logger, DataBaseRepository dataBase)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _dataBase = dataBase ?? throw new ArgumentNullException(nameof(dataBase));
    }

    public async Task<InsertSignatureResponse> Insert(InsertSignatureRequest request)
    {
        var signature = await _dataBase.Insert<GenSignatureObject>(Entity, ToSignature(request));
        return new InsertSignatureResponse { HashSignature = signature.HashSignature };
    }

    public async Task<List<InsertSignatureResponse>> Insert(List<InsertSignatureRequest> request)
    {
        var signatures = await _dataBase.BulkInsert<List<GenSignatureObject>>(Entity, request.Select(ToSignature).ToList());
        return signatures.Select(x => new InsertSignatureResponse { HashSignature = x.HashSignature }).ToList();
    }

    public async Task<GetSignatureResponse> GetSignatureByHash(string hash)
    {
        var signature = await GetByHash(hash) ?? throw new ApiException(StatusCodeEnum.NotFound);
        return ToResponse(signature);
    }

    /// <summary>
    /// Hashes with no signature are left out, as the DataBase service does with unknown ids.
    /// </summary>
    public async Task<List<GetSignatureResponse>> GetSignaturesByHashes(List<string> hashes)
    {
        var signatures = await Task.WhenAll(hashes.Select(GetByHash));
        return signatures.OfType<GenSignatureObject>().Select(ToResponse).ToList();
    }

    /// <summary>
    /// Null when the DataBase service has no active signature with this hash.
    /// </summary>
    private Task<GenSignatureObject> GetByHash(string hash) => _dataBase.GetOne<GenSignatureObject>($"{Entity}/hash/{hash}");

    private static GenSignatureObject ToSignature(InsertSignatureRequest request) => new()
    {
        Binaryfile = request.Binaryfile,
        HashSignature = request.HashSignature
    };

    private static GetSignatureResponse ToResponse(GenSignatureObject signature) => new()
    {
        SignatureBase64 = Convert.ToBase64String(signature.Binaryfile)
    };
}
