/*
 * Response body carrying one required string, SignatureBase64, that initialisers must set.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.Sign.Signature
{
    public class GetSignatureResponse
    {
        public required string SignatureBase64 { get; set; }
    }
}
