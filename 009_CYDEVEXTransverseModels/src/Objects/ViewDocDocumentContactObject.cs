/*
 * Repeats all twenty properties of ViewDocDocumentContactBaseObject by copying rather than
 * inheritance, so an instance of one cannot be used where the other is expected. It adds many
 * properties prefixed DocDocument (amounts, dates and related ids) and TerContact (phone, email,
 * address, job title and access values). Like the base object it is a plain property bag with no
 * behaviour, so nothing keeps these copied values consistent with each other or with IdDocument
 * and IdContact.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewDocDocumentContactObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string DocumentContact { get; set; }
        public int IdDocument { get; set; }
        public string DocDocumentDocument { get; set; }
        public string DocDocumentDocumentCode { get; set; }
        public string DocDocumentPrefix { get; set; }
        public string DocDocumentIdentifier { get; set; }
        public int DocDocumentDocumentNumber { get; set; }
        /// <summary>
        /// Amounts are double, a binary floating-point type, so decimal values such as 0.1 are
        /// stored approximately. Sums or equality checks across Subtotal, Discount, Iva and Total
        /// may therefore differ by tiny rounding amounts.
        /// </summary>
        public double DocDocumentSubtotal { get; set; }
        public double DocDocumentDiscount { get; set; }
        public double DocDocumentIva { get; set; }
        public double DocDocumentTotal { get; set; }
        public double DocDocumentCost { get; set; }
        public double DocDocumentCosteffectiveness { get; set; }
        public double DocDocumentTrm { get; set; }
        /// <summary>
        /// These are non-nullable DateTime values, so an absent date shows up as DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime DocDocumentDateDh { get; set; }
        public DateTime DocDocumentDateSuggestedDh { get; set; }
        public DateTime DocDocumentDateClosingDd { get; set; }
        public DateTime DocDocumentDateLimitDh { get; set; }
        public int DocDocumentIdSubtypeDocument { get; set; }
        public int DocDocumentIdThirdClient { get; set; }
        /// <summary>
        /// This is a second document id, separate from IdDocument, and nothing in this class ties
        /// the two together.
        /// </summary>
        public int DocDocumentIdDocument { get; set; }
        public int DocDocumentIdThirdSupplier { get; set; }
        public int DocDocumentIdPriorityDocument { get; set; }
        public int DocDocumentIdCurrency { get; set; }
        public int DocDocumentIdStateTypeDocument { get; set; }
        public int DocDocumentIdReasonstate { get; set; }
        public double DocDocumentSubtotalPlanned { get; set; }
        public double DocDocumentDiscountPlanned { get; set; }
        public double DocDocumentIvaPlanned { get; set; }
        public double DocDocumentTotalPlanned { get; set; }
        public double DocDocumentCostPlanned { get; set; }
        public int DocDocumentIdUserAssigned { get; set; }
        public int DocDocumentIdUserInUse { get; set; }
        public string DocDocumentCmm { get; set; }
        public int IdContact { get; set; }
        public string TerContactContact { get; set; }
        public string TerContactContactCode { get; set; }
        public string TerContactFax { get; set; }
        public string TerContactPhone { get; set; }
        public string TerContactEmail { get; set; }
        public string TerContactAddress { get; set; }
        public string TerContactPhoneMobile { get; set; }
        public int TerContactIdThird { get; set; }
        public int TerContactIdUser { get; set; }
        public string TerContactJobtitle { get; set; }
        public string TerContactCodeAccess { get; set; }
        /// <summary>
        /// Only these three ints are nullable, so they can tell no value (null) apart from 0.
        /// TerContactIdThird and TerContactIdUser cannot, because they default to 0.
        /// </summary>
        public int? TerContactIdJobtitleContact { get; set; }
        public bool TerContactAccessAlive { get; set; }
        public int? TerContactTerJobtitleContactIdUserModifier { get; set; }
        public int? TerContactTerJobtitleContactIdUserCreator { get; set; }
        public string TerContactCmm { get; set; }
        public string Cmm { get; set; }
        public string Multicompany { get; set; }
    }
}
