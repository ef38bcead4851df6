/*
 * Holds one flattened row that pairs a Successfactor record with the columns of a linked document
 * project. The DocDocumentProject prefix marks the project's columns. All members are
 * auto-properties with no logic, so each value is only what a caller or mapper assigns. The class
 * is partial, so other declarations of it can add members.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    using System;
    
    public partial class ViewProSuccessfactorDTO
    {
        public int Id { get; set; }
        /// <summary>
        /// Initialising a string to null matches its default value, so this changes nothing at
        /// runtime and readers must still check for null.
        /// </summary>
        public string Successfactor { get; set; } = null;
        public string SuccessfactorCode { get; set; }
        /// <summary>
        /// This id may be null, but the value-typed DocDocumentProject properties below are not
        /// nullable. When the id is null they read as 0, false or DateTime.MinValue unless
        /// something sets them.
        /// </summary>
        public Nullable<int> IdDocumentProject { get; set; }
        public string DocDocumentProjectDocumentProject { get; set; } = null;
        public string DocDocumentProjectName { get; set; } = null;
        public string DocDocumentProjectPrefix { get; set; } = null;
        public string DocDocumentProjectIdentifier { get; set; } = null;
        /// <summary>
        /// This DateTime is not nullable, so an unset value reads as DateTime.MinValue rather than
        /// null. Test for that value to detect a missing date.
        /// </summary>
        public System.DateTime DocDocumentProjectDateStartDear { get; set; }
        public System.DateTime DocDocumentProjectDateEndDear { get; set; }
        public string DocDocumentProjectDescription { get; set; }
        /// <summary>
        /// Budget is a decimal while the amounts below are doubles. C# has no implicit conversion
        /// between the two, so arithmetic that mixes them needs an explicit cast.
        /// </summary>
        public Nullable<decimal> DocDocumentProjectBudget { get; set; }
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
        public System.DateTime DocDocumentProjectDateDh { get; set; }
        public System.DateTime DocDocumentProjectDateSuggestedDh { get; set; }
        public System.DateTime DocDocumentProjectDateClosingDd { get; set; }
        public System.DateTime DocDocumentProjectDateLimitDh { get; set; }
        public int DocDocumentProjectIdSubtypeDocument { get; set; }
        public int DocDocumentProjectIdThirdClient { get; set; }
        public int DocDocumentProjectIdDocument { get; set; }
        public int DocDocumentProjectIdThirdSupplier { get; set; }
        public int DocDocumentProjectIdPriorityDocument { get; set; }
        public int DocDocumentProjectIdCurrency { get; set; }
        public int DocDocumentProjectIdStateTypeDocument { get; set; }
        public int DocDocumentProjectIdReasonstate { get; set; }
        public double DocDocumentProjectSubtotalPlanned { get; set; }
        public double DocDocumentProjectDiscountPlanned { get; set; }
        public double DocDocumentProjectIvaPlanned { get; set; }
        public double DocDocumentProjectTotalPlanned { get; set; }
        public double DocDocumentProjectCostPlanned { get; set; }
        public int DocDocumentProjectIdUserAssigned { get; set; }
        public int DocDocumentProjectIdUserInUse { get; set; }
        public string DocDocumentProjectCmm1 { get; set; }
        public string Cmm { get; set; }
    }
}
