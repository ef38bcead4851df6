/*
 * Holds a document request with its document fields under short names such as DocumentCode and
 * Total, where the base view object uses DocDocumentRequest-prefixed names. It keeps only ids for
 * references, without code strings, and adds planned amounts that the base object lacks. All
 * members are plain settable properties with no logic, so nothing links planned amounts to actual
 * ones.
 */
using System;


namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewDocDocumentRequestFullObject
    {

        #region "Properties"

        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string Email { get; set; }
        public string Fax { get; set; }
        public string ReasonService { get; set; }
        public bool SolutionTelephone { get; set; }
        public int IdDepartmentRequest { get; set; }
        public int IdMediumRequest { get; set; }
        public int IdEquipment { get; set; }
        public int IdBranch { get; set; }
        public int IdZone { get; set; }
        public string Jobtitle { get; set; }
        public string Address { get; set; }
        public string Cmm { get; set; }
        /// <summary>
        /// DocumentCode and DocumentNumber are separate fields; nothing here combines them with
        /// Prefix or Identifier.
        /// </summary>
        public string DocumentCode { get; set; }
        public int DocumentNumber { get; set; }
        public double Subtotal { get; set; }
        public double Discount { get; set; }
        public double Iva { get; set; }
        public double Total { get; set; }
        public double Cost { get; set; }
        public double Costeffectiveness { get; set; }
        public double Trm { get; set; }
        public DateTime DateDh { get; set; }
        public DateTime DateSuggestedDh { get; set; }
        public DateTime DateClosingDd { get; set; }
        public DateTime DateLimitDh { get; set; }
        public int IdSubtypeDocument { get; set; }
        public int IdThirdClient { get; set; }
        public int IdDocument { get; set; }
        public int IdThirdSupplier { get; set; }
        public int IdPriorityDocument { get; set; }
        public int IdCurrency { get; set; }
        public int IdStateTypeDocument { get; set; }
        public int IdReasonstate { get; set; }
        /// <summary>
        /// The five planned amounts exist only in this object; like the actual amounts they are
        /// double and read 0 until set.
        /// </summary>
        public double SubtotalPlanned { get; set; }
        public double DiscountPlanned { get; set; }
        public double IvaPlanned { get; set; }
        public double TotalPlanned { get; set; }
        public double CostPlanned { get; set; }
        public int IdUserAssigned { get; set; }
        public int IdUserInUse { get; set; }
        /// <summary>
        /// These five strings start null; Prefix and Identifier appear in the base object under
        /// DocDocumentRequest-prefixed names.
        /// </summary>
        public string DocumentRequest { get; set; } = null;
        public string Phone { get; set; } = null;
        public string Applicant { get; set; } = null;
        public string Prefix { get; set; } = null;
        public string Identifier { get; set; } = null;

        #endregion

    }
}
