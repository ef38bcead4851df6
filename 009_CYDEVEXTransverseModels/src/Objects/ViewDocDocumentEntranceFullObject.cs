/*
 * Holds one record as public auto-properties with no behaviour. Amounts, dates and reference keys
 * carry short, unprefixed names, and references appear as int keys only, without code strings.
 * Beside each actual amount there is a Planned counterpart, and nothing here derives one from the
 * other or checks them against each other.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewDocDocumentEntranceFullObject
{
    public int Id { get; set; }

    public string Uid { get; set; }

    public string Eid { get; set; }

    public int IdUserModifier { get; set; }

    public int IdUserCreator { get; set; }

    public DateTime DateModification { get; set; }

    public DateTime DateCreation { get; set; }

    public bool Active { get; set; }

    public string PhoneDelivery { get; set; }

    public string AddressDelivery { get; set; }

    public string Subject { get; set; }

    public string Observations { get; set; }

    public string Applicant { get; set; }

    public int IdUserReceives { get; set; }

    public int IdThirdConveyor { get; set; }

    public int IdBranch { get; set; }

    public bool IsByAdjustment { get; set; }

    public string Cmm { get; set; }

    public string DocumentCode { get; set; }

    /// <summary>
    /// DocumentNumber is an int, so an unset number reads 0, and no value above int.MaxValue
    /// (2147483647) can be held.
    /// </summary>
    public int DocumentNumber { get; set; }

    public double Subtotal { get; set; }

    public double Discount { get; set; }

    public double Iva { get; set; }

    public double Total { get; set; }

    public double Cost { get; set; }

    public double Costeffectiveness { get; set; }

    public double Trm { get; set; }

    /// <summary>
    /// These four DateTime properties are non-nullable, so an unassigned date reads
    /// DateTime.MinValue.
    /// </summary>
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
    /// The five Planned amounts are independent doubles: setting Total to 100 leaves TotalPlanned
    /// at 0 until it is assigned separately.
    /// </summary>
    public double SubtotalPlanned { get; set; }

    public double DiscountPlanned { get; set; }

    public double IvaPlanned { get; set; }

    public double TotalPlanned { get; set; }

    public double CostPlanned { get; set; }

    public int IdUserAssigned { get; set; }

    public int IdUserInUse { get; set; }

    /// <summary>
    /// These three strings start as null through their initializers. The string properties above
    /// also default to null, because they have no initializer.
    /// </summary>
    public string DocumentEntrance { get; set; } = null;

    public string Prefix { get; set; } = null;

    public string Identifier { get; set; } = null;
}
