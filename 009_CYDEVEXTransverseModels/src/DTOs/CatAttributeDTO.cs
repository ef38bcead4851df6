/*
 * Carries one catalog attribute record: an Id, optional name and code, a non-nullable IdUnit that
 * reads 0 when not set, and Cmm.
 */
using System;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Features;
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class CatAttributeDTO
    {
        public int Id { get; set; }
        public string? Attribute { get; set; } = null;
        public string? AttributeCode { get; set; }
        public int IdUnit { get; set; }
        public string? Cmm { get; set; }
    }
}
