/*
 * Holds one flattened row that describes a project document together with the text of the records
 * it points to, as plain settable properties with no logic. Nothing validates or links the values:
 * each integer key sits beside separate string properties for that record's code and name, and
 * keeping them in step is up to whoever fills the object. Value-type members (int, double,
 * DateTime) can never be null, so unset ones read as 0 or DateTime.MinValue rather than as
 * missing.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewDocDocumentProjectBaseDTO
{
    public int Id { get; set; }
    public DateTime DateStartDear { get; set; }
    public DateTime DateEndDear { get; set; }
    /// <summary>
    /// Explicit null is the same as the default for a string; it only makes plain that Name and
    /// DocumentProject start empty, so readers must check for null.
    /// </summary>
    public string DocumentProject { get; set; } = null;
    public string Name { get; set; } = null;
    public string Description { get; set; }
    /// <summary>
    /// Budget is a nullable decimal, so a project with no budget shows as null, whereas the double
    /// amounts below read 0 when unset and can't tell absent from zero.
    /// </summary>
    public decimal? Budget { get; set; }
    public string Cmm { get; set; }
    public string DocDocumentProjectDocumentCode { get; set; }
    public string DocDocumentProjectPrefix { get; set; } = null;
    public int DocDocumentProjectDocumentNumber { get; set; }
    /// <summary>
    /// The amount fields are independent doubles; nothing here computes Total from Subtotal,
    /// Discount and Iva, so they only agree if the source supplied agreeing values.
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
    public string DocDocumentProjectDocSubtypeDocumentSubtypeDocument { get; set; } = null;
    public string DocDocumentProjectDocSubtypeDocumentPrefix { get; set; } = null;
    /// <summary>
    /// Same pattern as the other groups: an integer key, then code, name and Nit text for the same
    /// client; an Id of 0 is what an unset key reads as, not a sign of a real record.
    /// </summary>
    public int DocDocumentProjectIdThirdClient { get; set; }
    public string DocDocumentProjectTerThirdClientThirdCode { get; set; }
    public string DocDocumentProjectTerThirdClientThird { get; set; } = null;
    public string DocDocumentProjectTerThirdClientThirdNit { get; set; } = null;
    public int DocDocumentProjectIdDocument { get; set; }
    public string DocDocumentProjectDocDocumentParentDocumentCode { get; set; }
    public int DocDocumentProjectDocDocumentParentDocumentNumber { get; set; }
    public string DocDocumentProjectDocDocumentParentDocument { get; set; } = null;
    public string DocDocumentProjectDocDocumentParentPrefix { get; set; } = null;
    public string DocDocumentProjectDocDocumentParentIdentifier { get; set; } = null;
    public int DocDocumentProjectIdThirdSupplier { get; set; }
    public string DocDocumentProjectTerThirdSupplierThirdCode { get; set; }
    public string DocDocumentProjectTerThirdSupplierThird { get; set; } = null;
    public string DocDocumentProjectTerThirdSupplierThirdNit { get; set; } = null;
    public int DocDocumentProjectIdPriorityDocument { get; set; }
    public string DocDocumentProjectDocPriorityDocumentPriorityDocumentCode { get; set; }
    public string DocDocumentProjectDocPriorityDocumentPriorityDocument { get; set; } = null;
    public int DocDocumentProjectIdCurrency { get; set; }
    public string DocDocumentProjectGenCurrencyCurrencyCode { get; set; }
    public string DocDocumentProjectGenCurrencyCurrency { get; set; } = null;
    public int DocDocumentProjectIdStateTypeDocument { get; set; }
    public string DocDocumentProjectDocStateTypeDocumentStateTypeDocumentCode { get; set; }
    public string DocDocumentProjectDocStateTypeDocumentStateTypeDocument { get; set; } = null;
    public int DocDocumentProjectIdReasonstate { get; set; }
    public string DocDocumentProjectDocReasonstateReasonstateCode { get; set; }
    public string DocDocumentProjectDocReasonstateReasonstate { get; set; } = null;
    public int DocDocumentProjectIdUserAssigned { get; set; }
    public string DocDocumentProjectSegUserAssignedUserCode { get; set; }
    public string DocDocumentProjectSegUserAssignedUser { get; set; } = null;
    public string DocDocumentProjectSegUserAssignedIdentification { get; set; }
    public int DocDocumentProjectIdUserInUse { get; set; }
    public string DocDocumentProjectSegUserInUseUserCode { get; set; }
    public string DocDocumentProjectSegUserInUseUser { get; set; } = null;
    public string DocDocumentProjectSegUserInUseIdentification { get; set; }

    public string DocDocumentProjectIdentifier { get; set; } = null;
}
