/*
 * Carries an application's Id, name and code as a plain property bag with no behaviour.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Features;
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ApplicationDTO
    {
        public int Id { get; set; }
        public string? Application { get; set; } = null;
        public string? ApplicationCode { get; set; } = null;
    }
}
