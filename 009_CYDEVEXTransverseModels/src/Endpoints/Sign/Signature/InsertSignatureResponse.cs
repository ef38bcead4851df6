/*
 * Response holding only a required HashSignature string; initialisers must always set it.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.Sign.Signature
{
    public class InsertSignatureResponse
    {
        public required string HashSignature { get; set; }
    }
}
