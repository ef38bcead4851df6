/*
 * Holds a rental record in wide form as plain auto-properties with no behavior. It has the members
 * of ViewEquRentalBaseObject with the same names and types, plus many more under the TerBranch,
 * TerThird, DocSubtypeDocument and DocDocument prefixes. Each prefix group follows its Id property
 * (IdBranch, IdThird, IdSubtypeDocument, IdDocument), and nothing in the class checks that a group
 * agrees with its Id. The class does not derive from the base one, so code filling both must set
 * each property on each type, and unset members keep defaults of 0, false, DateTime.MinValue or
 * null.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewEquRentalObject
{
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public string RentalCode { get; set; }
    public DateTime DateCommitmentDd { get; set; }
    public int IdBranch { get; set; }
    public string TerBranchBranchCode { get; set; }
    public string TerBranchBranch { get; set; } = null;
    public string TerBranchPhone { get; set; } = null;
    public string TerBranchContact { get; set; }
    public string TerBranchJobtitle { get; set; } = null;
    public string TerBranchFax { get; set; }
    public string TerBranchEmail { get; set; }
    public string TerBranchAddress { get; set; }
    public bool TerBranchForSale { get; set; }
    public bool TerBranchForSupport { get; set; }
    public bool TerBranchForRental { get; set; }
    /// <summary>
    /// TerBranchIdThird sits apart from the top-level IdThird, and nothing here ties the two
    /// together, so they can hold different values.
    /// </summary>
    public int TerBranchIdThird { get; set; }
    public int TerBranchIdZone { get; set; }
    public int TerBranchIdUserAdviser { get; set; }
    public int TerBranchIdUserTechnical { get; set; }
    public int TerBranchIdBranch { get; set; }
    public int TerBranchIdStateThird { get; set; }
    public string TerBranchRecursivecode { get; set; }
    public string TerBranchCmm { get; set; }
    public int IdThird { get; set; }
    public string TerThirdThirdCode { get; set; }
    public string TerThirdThird { get; set; } = null;
    public string TerThirdThirdNit { get; set; } = null;
    public string TerThirdAddress { get; set; }
    public string TerThirdPhone { get; set; } = null;
    public string TerThirdContact { get; set; }
    public string TerThirdFax { get; set; }
    public string TerThirdEmail { get; set; }
    public string TerThirdWebsite { get; set; }
    public string TerThirdRepresentative { get; set; }
    public string TerThirdGrades { get; set; }
    public string TerThirdThirdNameShort { get; set; } = null;
    public bool TerThirdIsClient { get; set; }
    public bool TerThirdIsSupplier { get; set; }
    public bool TerThirdIsConveyor { get; set; }
    public bool TerThirdIsMaker { get; set; }
    public bool TerThirdIsCompanyOwn { get; set; }
    public string TerThirdClassification { get; set; }
    public int TerThirdIdZone { get; set; }
    public int TerThirdIdStateThird { get; set; }
    public int TerThirdIdNatureThird { get; set; }
    public bool TerThirdIsProspect { get; set; }
    /// <summary>
    /// TerThirdIdShapePay and TerThirdTimeDelivery are the only nullable ints on the class, so null
    /// can mean "no value" there, while every other int reads 0 when unset.
    /// </summary>
    public int? TerThirdIdShapePay { get; set; }
    public int? TerThirdTimeDelivery { get; set; }
    public string TerThirdCmm { get; set; }
    public int IdSubtypeDocument { get; set; }
    public string DocSubtypeDocumentSubtypeDocumentCode { get; set; }
    public string DocSubtypeDocumentSubtypeDocument { get; set; } = null;
    /// <summary>
    /// This class only stores DocSubtypeDocumentConsecutive, and nothing here reads, checks or
    /// advances it.
    /// </summary>
    public int DocSubtypeDocumentConsecutive { get; set; }
    public string DocSubtypeDocumentPrefix { get; set; } = null;
    public int DocSubtypeDocumentIdTypeDocument { get; set; }
    public bool DocSubtypeDocumentSchedulePlanned { get; set; }
    public bool DocSubtypeDocumentAddApplicant { get; set; }
    public bool DocSubtypeDocumentSeeCenterCost { get; set; }
    public bool DocSubtypeDocumentSeeIncoterm { get; set; }
    public bool DocSubtypeDocumentValUrgent { get; set; }
    public bool DocSubtypeDocumentBlockDispatch { get; set; }
    public bool DocSubtypeDocumentCloseReq { get; set; }
    public bool DocSubtypeDocumentExecuteReturn { get; set; }
    /// <summary>
    /// DocSubtypeDocumentTypePayment, DocSubtypeDocumentShowPendingDocument and
    /// DocSubtypeDocumentFilesAttachmentsApp are ints rather than bools like their neighbours, so
    /// they can hold more than two values, and the class puts no range on them.
    /// </summary>
    public int DocSubtypeDocumentTypePayment { get; set; }
    public int DocSubtypeDocumentShowPendingDocument { get; set; }
    public bool DocSubtypeDocumentAmountAssistant { get; set; }
    public bool DocSubtypeDocumentShowValuesExecuted { get; set; }
    public int DocSubtypeDocumentFilesAttachmentsApp { get; set; }
    public string DocSubtypeDocumentCmm { get; set; }
    public DateTime? DateEndDd { get; set; }
    public bool MonthDefeated { get; set; }
    public int RentalNumber { get; set; }
    public string Observations { get; set; }
    public int IdDocument { get; set; }
    public string DocDocumentDocumentCode { get; set; }
    public string DocDocumentDocument { get; set; } = null;
    public string DocDocumentPrefix { get; set; } = null;
    public string DocDocumentIdentifier { get; set; } = null;
    public int DocDocumentDocumentNumber { get; set; }
    /// <summary>
    /// The DocDocument amounts are double, so sums built from Subtotal, Discount and Iva are
    /// subject to binary floating-point rounding. The class stores DocDocumentTotal beside its
    /// parts and never recomputes or checks it, so any relation among them depends on whoever
    /// assigns them.
    /// </summary>
    public double DocDocumentSubtotal { get; set; }
    public double DocDocumentDiscount { get; set; }
    public double DocDocumentIva { get; set; }
    public double DocDocumentTotal { get; set; }
    public double DocDocumentCost { get; set; }
    public double DocDocumentCosteffectiveness { get; set; }
    public double DocDocumentTrm { get; set; }
    /// <summary>
    /// All four DocDocument date properties are non-nullable, so an unset one reads
    /// DateTime.MinValue rather than null, unlike the nullable DateEndDd.
    /// </summary>
    public DateTime DocDocumentDateDh { get; set; }
    public DateTime DocDocumentDateSuggestedDh { get; set; }
    public DateTime DocDocumentDateClosingDd { get; set; }
    public DateTime DocDocumentDateLimitDh { get; set; }
    /// <summary>
    /// DocDocumentIdSubtypeDocument is separate from the top-level IdSubtypeDocument, and the class
    /// keeps both without comparing them.
    /// </summary>
    public int DocDocumentIdSubtypeDocument { get; set; }
    public int DocDocumentIdThirdClient { get; set; }
    public int DocDocumentIdDocument { get; set; }
    public int DocDocumentIdThirdSupplier { get; set; }
    public int DocDocumentIdPriorityDocument { get; set; }
    public int DocDocumentIdCurrency { get; set; }
    public int DocDocumentIdStateTypeDocument { get; set; }
    public int DocDocumentIdReasonstate { get; set; }
    /// <summary>
    /// The Planned amounts parallel the ones above (SubtotalPlanned beside Subtotal, and so on) as
    /// separate doubles, and no relation between the two sets is enforced.
    /// </summary>
    public double DocDocumentSubtotalPlanned { get; set; }
    public double DocDocumentDiscountPlanned { get; set; }
    public double DocDocumentIvaPlanned { get; set; }
    public double DocDocumentTotalPlanned { get; set; }
    public double DocDocumentCostPlanned { get; set; }
    public int DocDocumentIdUserAssigned { get; set; }
    public int DocDocumentIdUserInUse { get; set; }
    public string DocDocumentCmm { get; set; }
    public string Multicompany { get; set; } = null;
    public string Cmm { get; set; }
    public string Rental { get; set; } = null;
}
