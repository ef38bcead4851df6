/*
 * Describes one field mapping with FieldLocal, TableAssistant, FieldLink and a ValueXdefault
 * string, plus the optional TypeData, Length, IsKey, Order and IdPointIntegration.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class SynFieldIntegrationDTO
    {
        public int Id { get; set; }
        public string FieldIntegrationCode { get; set; } = null!;
        public string FieldLocal { get; set; } = null!;
        public string TableAssistant { get; set; } = null!;
        public string FieldLink { get; set; } = null!;
        public string ValueXdefault { get; set; } = null!;
        public int? TypeData { get; set; }
        public int? Length { get; set; }
        /// <summary>
        /// A bool?, so IsKey has three states: true, false or null.
        /// </summary>
        public bool? IsKey { get; set; }
        public int? Order { get; set; }
        public int? IdPointIntegration { get; set; }
        public string Cmm { get; set; } = null!;
        public string FieldIntegration { get; set; } = null!;
    }
}
