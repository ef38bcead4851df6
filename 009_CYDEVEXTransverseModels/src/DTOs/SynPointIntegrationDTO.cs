/*
 * Holds an integration point: its names, TableLocal, an optional Condition, UrlConsume, Method and
 * the retry settings.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class SynPointIntegrationDTO
    {
        public int Id { get; set; }
        public string PointIntegrationCode { get; set; } = null!;
        public string PointIntegration { get; set; } = null!;
        public string TableLocal { get; set; } = null!;
        public string Condition { get; set; }
        public string UrlConsume { get; set; } = null!;
        public int? IdPointIntegration { get; set; }
        public int? IdSystemIntegrate { get; set; }
        public string Method { get; set; } = null!;
        /// <summary>
        /// AmountRetries and IntervalRetries are int? and may be null; CodesRetries holds the codes
        /// as a single string.
        /// </summary>
        public int? AmountRetries { get; set; }
        public int? IntervalRetries { get; set; }
        public string CodesRetries { get; set; } = null!;
        public string Cmm { get; set; } = null!;
    }
}
