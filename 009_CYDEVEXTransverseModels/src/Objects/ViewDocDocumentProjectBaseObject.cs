/*
 * Carries one record as a flat set of public get/set properties with no logic, in the same style
 * as ViewDocDocumentOrderPurchaseObject but slimmer. Each related group keeps only its Id and one
 * or two codes, plus display strings in the block at the end. All values are set directly by
 * whatever fills the object, and nothing is derived or validated. No property carries a JSON
 * attribute, so System.Text.Json with default options reads and writes every public property.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewDocDocumentProjectBaseObject
    {
        /// <summary>
        /// Id and the other non-nullable ints read 0 when unassigned or missing from deserialized
        /// input, so 0 cannot be told apart from no value.
        /// </summary>
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// DateStartDear and DateEndDear are non-nullable DateTime values, so unset dates read as
        /// DateTime.MinValue. Nothing checks that the end falls after the start.
        /// </summary>
        public DateTime DateStartDear { get; set; }
        public DateTime DateEndDear { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Budget is decimal? and may be null, while the document amounts below are double. C#
        /// needs an explicit cast to combine them, and Budget ?? 0m gives a number when it is
        /// unset.
        /// </summary>
        public decimal? Budget { get; set; }
        public string Cmm { get; set; }
        public string DocDocumentProjectDocumentCode { get; set; }
        public int DocDocumentProjectDocumentNumber { get; set; }
        /// <summary>
        /// These are stored doubles with binary rounding, and Total is not computed from Subtotal,
        /// Discount and Iva here.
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
        public int DocDocumentProjectIdSubtypeDocument { get; set; }
        public string DocDocumentProjectDocSubtypeDocumentSubtypeDocumentCode { get; set; }
        public int DocDocumentProjectIdThirdClient { get; set; }
        public string DocDocumentProjectTerThirdClientThirdCode { get; set; }
        public int DocDocumentProjectIdDocument { get; set; }
        public string DocDocumentProjectDocDocumentParentDocumentCode { get; set; }
        public int DocDocumentProjectDocDocumentParentDocumentNumber { get; set; }
        public int DocDocumentProjectIdThirdSupplier { get; set; }
        public string DocDocumentProjectTerThirdSupplierThirdCode { get; set; }
        public int DocDocumentProjectIdPriorityDocument { get; set; }
        public string DocDocumentProjectDocPriorityDocumentPriorityDocumentCode { get; set; }
        public int DocDocumentProjectIdCurrency { get; set; }
        public string DocDocumentProjectGenCurrencyCurrencyCode { get; set; }
        public int DocDocumentProjectIdStateTypeDocument { get; set; }
        public string DocDocumentProjectDocStateTypeDocumentStateTypeDocumentCode { get; set; }
        public int DocDocumentProjectIdReasonstate { get; set; }
        public string DocDocumentProjectDocReasonstateReasonstateCode { get; set; }
        /// <summary>
        /// The user groups keep only UserCode and Identification beside each id, plus a User string
        /// further down, unlike the full user fields in ViewDocDocumentOrderPurchaseObject.
        /// </summary>
        public int DocDocumentProjectIdUserAssigned { get; set; }
        public string DocDocumentProjectSegUserAssignedUserCode { get; set; }
        public string DocDocumentProjectSegUserAssignedIdentification { get; set; }
        public int DocDocumentProjectIdUserInUse { get; set; }
        public string DocDocumentProjectSegUserInUseUserCode { get; set; }
        public string DocDocumentProjectSegUserInUseIdentification { get; set; }

        /// <summary>
        /// Like the strings above, these start null whether or not the initializer is present.
        /// </summary>
        public string DocumentProject { get; set; } = null;
        public string Name { get; set; } = null;
        public string DocDocumentProjectPrefix { get; set; } = null;
        public string DocDocumentProjectDocSubtypeDocumentSubtypeDocument { get; set; } = null;
        public string DocDocumentProjectDocSubtypeDocumentPrefix { get; set; } = null;
        public string DocDocumentProjectTerThirdClientThird { get; set; } = null;
        public string DocDocumentProjectTerThirdClientThirdNit { get; set; } = null;
        public string DocDocumentProjectDocDocumentParentDocument { get; set; } = null;
        public string DocDocumentProjectDocDocumentParentPrefix { get; set; } = null;
        public string DocDocumentProjectDocDocumentParentIdentifier { get; set; } = null;
        public string DocDocumentProjectTerThirdSupplierThird { get; set; } = null;
        public string DocDocumentProjectTerThirdSupplierThirdNit { get; set; } = null;
        public string DocDocumentProjectDocPriorityDocumentPriorityDocument { get; set; } = null;
        public string DocDocumentProjectGenCurrencyCurrency { get; set; } = null;
        public string DocDocumentProjectDocStateTypeDocumentStateTypeDocument { get; set; } = null;
        public string DocDocumentProjectDocReasonstateReasonstate { get; set; } = null;
        public string DocDocumentProjectSegUserAssignedUser { get; set; } = null;
        public string DocDocumentProjectSegUserInUseUser { get; set; } = null;
        /// <summary>
        /// Identifier is a stored string, not built from the prefix and DocumentNumber, so it must
        /// be set separately.
        /// </summary>
        public string DocDocumentProjectIdentifier { get; set; } = null;
        public string Multicompany { get; set; } = null;
    }
}
