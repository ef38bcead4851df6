/*
 * Holds one pairing of an attribute with an option attribute; both ids are nullable, so either
 * side may be left unset.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Features;
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class CatAttributeOptionAttributeDTO
    {
        public int Id { get; set; }
        public string? AttributeOptionAttribute { get; set; } = null;
        public int? IdAttribute { get; set; }
        public int? IdOptionAttribute { get; set; }
        public string? Cmm { get; set; }
    }
}
