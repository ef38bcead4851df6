/*
 * Holds one programming row with its own schedule, comment and cost fields. Beside each foreign id
 * it carries the code and name of the referenced row: user, type, cancellation reason, document,
 * parent programming, technical report, catalog activity, support item document and programming
 * group.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewOrtProgrammingBaseDTO
    {
        // Properties
        public int Id { get; set; }
        public string? ProgrammingCode { get; set; }
        public string? Programming { get; set; }
        /// <summary>
        /// FromDh and Duration are nullable, so a row can lack either; the foreign ids below are
        /// plain int and read 0 when unset.
        /// </summary>
        public DateTime? FromDh { get; set; }
        public int? Duration { get; set; }
        public string? Comment { get; set; }
        public int IdUser { get; set; }
        public string? SegUserUserCode { get; set; }
        public string? SegUserUser { get; set; }
        public string? SegUserIdentification { get; set; }
        public int IdTypeProgramming { get; set; }
        public string? OrtTypeProgrammingTypeProgrammingCode { get; set; }
        public string? OrtTypeProgrammingTypeProgramming { get; set; }
        public int IdReasonCancellation { get; set; }
        public string? OrtReasonCancellationReasonCancellationCode { get; set; }
        public string? OrtReasonCancellationReasonCancellation { get; set; }
        /// <summary>
        /// The document block also carries a prefix, an identifier and an int number, more than the
        /// code-and-name pair the other references get.
        /// </summary>
        public int IdDocument { get; set; }
        public string? DocDocumentDocumentCode { get; set; }
        public string? DocDocumentDocument { get; set; }
        public string? DocDocumentPrefix { get; set; }
        public string? DocDocumentIdentifier { get; set; }
        public int DocDocumentDocumentNumber { get; set; }
        /// <summary>
        /// IdProgramming's code and name sit under an OrtProgrammingParent prefix and
        /// IdProgrammingGroup's under OrtProgrammingGroup. Both reuse this class's ProgrammingCode
        /// and Programming member names.
        /// </summary>
        public int IdProgramming { get; set; }
        public string? OrtProgrammingParentProgrammingCode { get; set; }
        public string? OrtProgrammingParentProgramming { get; set; }
        public int IdReportTechnical { get; set; }
        public string? OrtReportTechnicalReportTechnicalCode { get; set; }
        public string? OrtReportTechnicalReportTechnical { get; set; }
        public string? OrtReportTechnicalNumber { get; set; }
        public int IdCatalogActivity { get; set; }
        public string? CatCatalogActivityCatalogCode { get; set; }
        public string? CatCatalogActivityCatalogActivity { get; set; }
        public string? CatCatalogActivityCodeInventory { get; set; }
        /// <summary>
        /// Non-nullable double, so an unset cost reads 0.
        /// </summary>
        public double Cost { get; set; }
        public int IdSupportItemDocument { get; set; }
        public string? DocSupportItemDocumentSupportItemDocumentCode { get; set; }
        public string? DocSupportItemDocumentSupportItemDocument { get; set; }
        public string? Cmm { get; set; }
        public int IdProgrammingGroup { get; set; }
        public string? OrtProgrammingGroupProgrammingCode { get; set; }
        public string? OrtProgrammingGroupProgramming { get; set; }
    }
}
