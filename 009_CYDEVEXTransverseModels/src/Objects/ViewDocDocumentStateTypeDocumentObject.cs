/*
 * Holds one record carrying IdDocument, IdStateTypeDocument and IdReasonstate together with an
 * expanded block for each, as public auto-properties with no behavior, constructor or validation.
 * It has every property of ViewDocDocumentStateTypeDocumentBaseObject under the same name and
 * type, plus the full DocDocument, DocStateTypeDocument and DocReasonstate blocks. The two classes
 * are unrelated by inheritance, so values move between them only property by property. No state is
 * shared and no call order is required.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewDocDocumentStateTypeDocumentObject
    {
        public int Id { get; set; }
        public string Uid { get; set; } 
        public string Eid { get; set; } 
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string Grades { get; set; } 
        /// <summary>
        /// IdDocument and DocDocumentIdDocument are separate properties; the second belongs to the
        /// DocDocument block, whose suffixes match the parent-document block of
        /// ViewDocDocumentRequisitionObject.
        /// </summary>
        public int IdDocument { get; set; }
        public string DocDocumentDocumentCode { get; set; } 
        public int DocDocumentDocumentNumber { get; set; }
        /// <summary>
        /// These amounts are double and stored as given, so DocDocumentTotal is not recomputed from
        /// subtotal, discount and Iva, and summed values carry binary rounding.
        /// </summary>
        public double DocDocumentSubtotal { get; set; }
        public double DocDocumentDiscount { get; set; }
        public double DocDocumentIva { get; set; }
        public double DocDocumentTotal { get; set; }
        public double DocDocumentCost { get; set; }
        public double DocDocumentCosteffectiveness { get; set; }
        public double DocDocumentTrm { get; set; }
        /// <summary>
        /// The four document dates are non-nullable DateTime, so an unset one reads
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime DocDocumentDateDh { get; set; }
        public DateTime DocDocumentDateSuggestedDh { get; set; }
        public DateTime DocDocumentDateClosingDd { get; set; }
        public DateTime DocDocumentDateLimitDh { get; set; }
        public int DocDocumentIdSubtypeDocument { get; set; }
        public int DocDocumentIdThirdClient { get; set; }
        public int DocDocumentIdDocument { get; set; }
        public int DocDocumentIdThirdSupplier { get; set; }
        public int DocDocumentIdPriorityDocument { get; set; }
        public int DocDocumentIdCurrency { get; set; }
        /// <summary>
        /// DocDocumentIdStateTypeDocument and the top-level IdStateTypeDocument are set
        /// independently, as are DocDocumentIdReasonstate and IdReasonstate, so an object can hold
        /// two different values in each pair; nothing here compares them.
        /// </summary>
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
        public int IdStateTypeDocument { get; set; }
        public string DocStateTypeDocumentStateTypeDocumentCode { get; set; } 
        public bool DocStateTypeDocumentAffectsIndicator { get; set; }
        public bool DocStateTypeDocumentEditDocument { get; set; }
        /// <summary>
        /// DocStateTypeDocumentOrder is a plain int, so an unset order reads 0 and sorts with any
        /// real order of 0.
        /// </summary>
        public int DocStateTypeDocumentOrder { get; set; }
        public bool DocStateTypeDocumentCanReturn { get; set; }
        public bool DocStateTypeDocumentAffectsInventory { get; set; }
        public int DocStateTypeDocumentIdTypeDocument { get; set; }
        public string DocStateTypeDocumentDescription { get; set; } 
        public bool DocStateTypeDocumentObservationsMandatory { get; set; }
        public bool DocStateTypeDocumentReasonMandatory { get; set; }
        public string DocStateTypeDocumentCmm { get; set; } 
        public int IdReasonstate { get; set; }
        public string DocReasonstateReasonstateCode { get; set; } 
        public int DocReasonstateIdStateTypeDocument { get; set; }
        public string DocReasonstateCmm { get; set; } 
        public string Cmm { get; set; } 
        /// <summary>
        /// These trailing strings are initialized to null explicitly, which matches the default for
        /// any string auto-property.
        /// </summary>
        public string DocumentStateTypeDocument { get; set; } = null;
        public string DocDocumentDocument { get; set; } = null;
        public string DocDocumentPrefix { get; set; } = null;
        public string DocDocumentIdentifier { get; set; } = null;
        public string DocStateTypeDocumentStateTypeDocument { get; set; } = null;
        public string DocStateTypeDocumentColor { get; set; } = null;
        public string DocReasonstateReasonstate { get; set; } = null;
        public string Multicompany { get; set; } = null;
    }
}
