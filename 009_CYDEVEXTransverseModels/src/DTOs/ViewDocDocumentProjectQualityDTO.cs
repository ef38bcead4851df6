/*
 * Carries one flattened row that pairs a quality entry with the columns of its document project,
 * which appear under the DocDocumentProject prefix after the quality's own IdQuality and
 * ProQuality columns. Every member is an auto-property with no logic behind it, so nothing is
 * validated, computed or kept in step: whatever a caller sets is what a reader gets back. The
 * System import is needed only for the DateTime properties.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Representa un DTO (Objeto de Transferencia de Datos) para la vista de ViewDocDocumentProjectQuality
    /// que contiene datos relacionados con ViewDocDocumentProjectQuality.
    /// </summary>
    public class ViewDocDocumentProjectQualityDTO
    {
        // --- Propiedades de la vista de VIEW ---
        public int Id { get; set; }
        /// <summary>
        /// The explicit null initializer gives the same value a string property already has by
        /// default, so an unset row leaves this null rather than empty.
        /// </summary>
        public string DocumentProjectQuality { get; set; } = null;
        public int IdQuality { get; set; }
        public string ProQualityQualityCode { get; set; }
        public string ProQualityQuality { get; set; } = null;
        public string ProQualityCmm { get; set; }
        public int IdDocumentProject { get; set; }
        public string DocDocumentProjectDocumentProject { get; set; } = null;
        public string DocDocumentProjectName { get; set; } = null;
        /// <summary>
        /// These non-nullable DateTime properties hold DateTime.MinValue when never set, so a
        /// reader cannot tell an unset date from that value.
        /// </summary>
        public DateTime DocDocumentProjectDateStartDear { get; set; }
        public DateTime DocDocumentProjectDateEndDear { get; set; }
        public string DocDocumentProjectDescription { get; set; }
        /// <summary>
        /// Budget is the only nullable decimal among the project amounts; the figures below are
        /// double, so combining them needs an explicit conversion and a null check.
        /// </summary>
        public decimal? DocDocumentProjectBudget { get; set; }
        public string DocDocumentProjectCmm { get; set; }
        public string DocDocumentProjectPrefix { get; set; } = null;
        public string DocDocumentProjectDocumentCode { get; set; }
        public int DocDocumentProjectDocumentNumber { get; set; }
        public string DocDocumentProjectIdentifier { get; set; } = null;
        /// <summary>
        /// The amounts are binary floating point and are stored as given; Total is not derived here
        /// from Subtotal, Discount and Iva, and nothing checks that they agree.
        /// </summary>
        public double DocDocumentProjectSubtotal { get; set; }
        public double DocDocumentProjectDiscount { get; set; }
        public double DocDocumentProjectIva { get; set; }
        public double DocDocumentProjectTotal { get; set; }
        public double DocDocumentProjectCost { get; set; }
        public double DocDocumentProjectCosteffectiveness { get; set; }
        public double DocDocumentProjectTrm { get; set; }
        public DateTime DocDocumentProjectDateDh { get; set; }
        public DateTime DocDocumentProjectDateSuggestedDh { get; set; }
        public DateTime DocDocumentProjectDateClosingDd { get; set; }
        public DateTime DocDocumentProjectDateLimitDh { get; set; }
        /// <summary>
        /// Foreign key ints default to 0 when unset, and this class does not distinguish that from
        /// a real id of 0.
        /// </summary>
        public int DocDocumentProjectIdSubtypeDocument { get; set; }
        public int DocDocumentProjectIdThirdClient { get; set; }
        public int DocDocumentProjectIdDocument { get; set; }
        public int DocDocumentProjectIdThirdSupplier { get; set; }
        public int DocDocumentProjectIdPriorityDocument { get; set; }
        public int DocDocumentProjectIdCurrency { get; set; }
        public int DocDocumentProjectIdStateTypeDocument { get; set; }
        public int DocDocumentProjectIdReasonstate { get; set; }
        /// <summary>
        /// The Planned amounts are separate properties, so setting Total never changes TotalPlanned
        /// or the reverse.
        /// </summary>
        public double DocDocumentProjectSubtotalPlanned { get; set; }
        public double DocDocumentProjectDiscountPlanned { get; set; }
        public double DocDocumentProjectIvaPlanned { get; set; }
        public double DocDocumentProjectTotalPlanned { get; set; }
        public double DocDocumentProjectCostPlanned { get; set; }
        public int DocDocumentProjectIdUserAssigned { get; set; }
        public int DocDocumentProjectIdUserInUse { get; set; }
        public string DocDocumentProjectCmm1 { get; set; }
        /// <summary>
        /// This Cmm sits beside ProQualityCmm, DocDocumentProjectCmm and DocDocumentProjectCmm1,
        /// and each of the four is stored independently.
        /// </summary>
        public string Cmm { get; set; }
    }

}
