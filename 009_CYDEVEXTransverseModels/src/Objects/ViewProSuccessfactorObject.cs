/*
 * Holds one Successfactor row together with a wide set of DocDocumentProject-prefixed values, as
 * auto-properties with no methods. It has every property of ViewProSuccessfactorBaseObject plus
 * the extra document fields, but does not inherit from it, so both must be kept in step by hand.
 * Amounts mix types: the budget is decimal? while subtotal, discount, Iva, total and cost values
 * are double, so combining them needs an explicit cast.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewProSuccessfactorObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string SuccessfactorCode { get; set; } = null!;
        /// <summary>
        /// Nullable, while every other Id property here is a non-nullable int that reads 0 when
        /// unset, so for those a 0 cannot be told apart from a missing value.
        /// </summary>
        public int? IdDocumentProject { get; set; }
        public DateTime DocDocumentProjectDateStartDear { get; set; }
        public DateTime DocDocumentProjectDateEndDear { get; set; }
        public string DocDocumentProjectDescription { get; set; } = null!;
        /// <summary>
        /// decimal keeps exact base-ten values while the double fields below are binary floating
        /// point; an expression such as DocDocumentProjectBudget - DocDocumentProjectTotal does not
        /// compile without a cast, and the null case must be handled first.
        /// </summary>
        public decimal? DocDocumentProjectBudget { get; set; }
        public string DocDocumentProjectCmm { get; set; }
        public string DocDocumentProjectDocumentCode { get; set; }
        public int DocDocumentProjectDocumentNumber { get; set; }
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
        public int DocDocumentProjectIdThirdClient { get; set; }
        public int DocDocumentProjectIdDocument { get; set; }
        public int DocDocumentProjectIdThirdSupplier { get; set; }
        public int DocDocumentProjectIdPriorityDocument { get; set; }
        public int DocDocumentProjectIdCurrency { get; set; }
        public int DocDocumentProjectIdStateTypeDocument { get; set; }
        public int DocDocumentProjectIdReasonstate { get; set; }
        /// <summary>
        /// The Planned group mirrors Subtotal, Discount, Iva, Total and Cost above as separate
        /// doubles; the class does not derive one from the other or check that totals add up.
        /// </summary>
        public double DocDocumentProjectSubtotalPlanned { get; set; }
        public double DocDocumentProjectDiscountPlanned { get; set; }
        public double DocDocumentProjectIvaPlanned { get; set; }
        public double DocDocumentProjectTotalPlanned { get; set; }
        public double DocDocumentProjectCostPlanned { get; set; }
        public int DocDocumentProjectIdUserAssigned { get; set; }
        public int DocDocumentProjectIdUserInUse { get; set; }
        public string DocDocumentProjectCmm1 { get; set; }
        public string Cmm { get; set; } = null!;

        //dependences
        public string Successfactor { get; set; } = null!;
        public string DocDocumentProjectDocumentProject { get; set; } = null!;
        public string DocDocumentProjectName { get; set; } = null!;
        public string DocDocumentProjectPrefix { get; set; } = null!;
        public string DocDocumentProjectIdentifier { get; set; } = null!;
        public string Multicompany { get; set; } = null!;
    }
}
