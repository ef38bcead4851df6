/*
 * Mutable data carrier with no logic; nothing stops IdStorageOrigin and IdStorageDestination from
 * holding the same value.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class DocDocumentTransferDTO
    {
        public int Id { get; set; }
        public int IdStorageOrigin { get; set; }
        public int IdStorageDestination { get; set; }
        public string? Cmm { get; set; }

        public string? DocumentTransfer { get; set; } = null; // Extension

    }
}
