/*
 * Holds one link between a rental detail and an item document by their ids; both ids are
 * non-nullable and read as 0 when not set.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Features;
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class AlqRentalDetailItemdocumentDTO
    {
        public int Id { get; set; }
        public string? RentalDetailItemdocument { get; set; } = null;
        public int IdRentalDetail { get; set; }
        public int IdItemdocument { get; set; }
        public string? Cmm { get; set; }
    }
}
