/*
 * A link record pairing IdLocalization with IdItemDocument. It holds its own
 * LocalizationItemDocument text, an int Amount and Cmm, plus code and text fields under the
 * GenLocalization and DocItemDocument prefixes.
 */
using System.Text.Json;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenLocalizationItemDocumentBaseDTO
    {
        public int Id { get; set; }
        public int IdLocalization { get; set; }
        public string GenLocalizationLocalizationCode { get; set; }
        public string LocalizationItemDocument { get; set; } = null;
        public string GenLocalizationLocalization { get; set; } = null;
        public int IdItemDocument { get; set; }
        public string DocItemDocumentItemDocumentCode { get; set; }
        public string DocItemDocumentItemDocument { get; set; } = null;
        public int Amount { get; set; }
        public string Cmm { get; set; }
    }
}
