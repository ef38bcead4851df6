/*
 * Request pairing raw Binaryfile bytes with a HashSignature string; initialisers must set both.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.Sign.Signature
{
    public class InsertSignatureRequest
    {
        public required byte[] Binaryfile { get; set; }
        public required string HashSignature { get; set; }
    }
}
