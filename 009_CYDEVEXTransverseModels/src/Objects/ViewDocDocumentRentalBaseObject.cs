/*
 * Holds one record as a flat set of settable auto-properties with no logic, so outside code can
 * fill and read them in any order. Beyond the shared audit fields, each related record is carried
 * only by a few key columns, such as its integer Id, a code and display text, and not its full
 * detail. ViewDocDocumentRentalObject repeats every property here with the same name and type and
 * adds the detail columns. Unset value-type properties read as 0, false or DateTime.MinValue, and
 * unset strings read as null.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewDocDocumentRentalBaseObject
    {

         public int Id { get; set; }

         public string Uid { get; set; }

         public string Eid { get; set; }

         public int IdUserModifier { get; set; }

         public int IdUserCreator { get; set; }

         public DateTime DateModification { get; set; }

         public DateTime DateCreation { get; set; }

         public bool Active { get; set; }

         /// <summary>
         /// DateEndDd is the only nullable date in this class, so a missing value shows as null.
         /// The other DateTime properties fall back to DateTime.MinValue instead.
         /// </summary>
         public DateTime? DateEndDd { get; set; }

         public bool MonthDefeated { get; set; }

         public string Observations { get; set; }

         public bool ExecuteReturn { get; set; }

         public string Cmm { get; set; }

         public string DocDocumentRentalDocumentCode { get; set; }

         public int DocDocumentRentalDocumentNumber { get; set; }

         /// <summary>
         /// These amounts are double, so totals built from them carry binary floating-point
         /// rounding. Equality checks against values from other numeric types can miss by a tiny
         /// margin.
         /// </summary>
         public double DocDocumentRentalSubtotal { get; set; }

         public double DocDocumentRentalDiscount { get; set; }

         public double DocDocumentRentalIva { get; set; }

         public double DocDocumentRentalTotal { get; set; }

         public double DocDocumentRentalCost { get; set; }

         public double DocDocumentRentalCosteffectiveness { get; set; }

         public double DocDocumentRentalTrm { get; set; }

         /// <summary>
         /// These four dates are non-nullable, so a record whose source has no value here reads
         /// DateTime.MinValue rather than null. Callers that need to detect "no date" have to test
         /// for that value.
         /// </summary>
         public DateTime DocDocumentRentalDateDh { get; set; }

         public DateTime DocDocumentRentalDateSuggestedDh { get; set; }

         public DateTime DocDocumentRentalDateClosingDd { get; set; }

         public DateTime DocDocumentRentalDateLimitDh { get; set; }

         /// <summary>
         /// Each integer Id is paired with the code string after it, and the two are set
         /// independently. Nothing in this class keeps an Id and its code consistent with each
         /// other.
         /// </summary>
         public int DocDocumentRentalIdSubtypeDocument { get; set; }

         public string DocDocumentRentalDocSubtypeDocumentSubtypeDocumentCode { get; set; }

         public int DocDocumentRentalIdThirdClient { get; set; }

         public string DocDocumentRentalTerThirdClientThirdCode { get; set; }

         public int DocDocumentRentalIdDocument { get; set; }

         public string DocDocumentRentalDocDocumentParentDocumentCode { get; set; }

         public int DocDocumentRentalDocDocumentParentDocumentNumber { get; set; }

         public int DocDocumentRentalIdThirdSupplier { get; set; }

         public string DocDocumentRentalTerThirdSupplierThirdCode { get; set; }

         public int DocDocumentRentalIdPriorityDocument { get; set; }

         public string DocDocumentRentalDocPriorityDocumentPriorityDocumentCode { get; set; }

         public int DocDocumentRentalIdCurrency { get; set; }

         public string DocDocumentRentalGenCurrencyCurrencyCode { get; set; }

         public int DocDocumentRentalIdStateTypeDocument { get; set; }

         public string DocDocumentRentalDocStateTypeDocumentStateTypeDocumentCode { get; set; }

         public int DocDocumentRentalIdReasonstate { get; set; }

         public string DocDocumentRentalDocReasonstateReasonstateCode { get; set; }

         public int DocDocumentRentalIdUserAssigned { get; set; }

         public string DocDocumentRentalSegUserAssignedUserCode { get; set; }

         public string DocDocumentRentalSegUserAssignedIdentification { get; set; }

         public int DocDocumentRentalIdUserInUse { get; set; }

         public string DocDocumentRentalSegUserInUseUserCode { get; set; }

         public string DocDocumentRentalSegUserInUseIdentification { get; set; }

         /// <summary>
         /// From here on, every string property has an explicit null initializer. That is the same
         /// starting value a string property gets without one, so these behave exactly like the
         /// strings above.
         /// </summary>
         public string DocumentRental { get; set; } = null;

         public string DocDocumentRentalPrefix { get; set; } = null;

         public string DocDocumentRentalDocSubtypeDocumentSubtypeDocument { get; set; } = null;

         public string DocDocumentRentalDocSubtypeDocumentPrefix { get; set; } = null;

         public string DocDocumentRentalTerThirdClientThird { get; set; } = null;

         public string DocDocumentRentalTerThirdClientThirdNit { get; set; } = null;

         public string DocDocumentRentalDocDocumentParentDocument { get; set; } = null;

         public string DocDocumentRentalDocDocumentParentPrefix { get; set; } = null;

         public string DocDocumentRentalDocDocumentParentIdentifier { get; set; } = null;

         public string DocDocumentRentalTerThirdSupplierThird { get; set; } = null;

         public string DocDocumentRentalTerThirdSupplierThirdNit { get; set; } = null;

         public string DocDocumentRentalDocPriorityDocumentPriorityDocument { get; set; } = null;

         public string DocDocumentRentalGenCurrencyCurrency { get; set; } = null;

         public string DocDocumentRentalDocStateTypeDocumentStateTypeDocument { get; set; } = null;

         public string DocDocumentRentalDocReasonstateReasonstate { get; set; } = null;

         public string DocDocumentRentalSegUserAssignedUser { get; set; } = null;

         public string DocDocumentRentalSegUserInUseUser { get; set; } = null;

         public string DocDocumentRentalIdentifier { get; set; } = null;

         public string Multicompany { get; set; } = null;

    }
}
