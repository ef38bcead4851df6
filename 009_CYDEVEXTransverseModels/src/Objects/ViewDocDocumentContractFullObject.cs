using System;

namespace CYDEVEX.Transverse.Models.Objects;

/// <summary>
/// Contains the information that defines the ViewDocDocumentContractFull object.
/// </summary>
public class ViewDocDocumentContractFullObject
{
    /// <summary>
    /// Gets or sets the Id value.
    /// </summary>
    public int Id { get; set; }

    /// <summary>
    /// Gets or sets the Uid value.
    /// </summary>
    public string Uid { get; set; }

    /// <summary>
    /// Gets or sets the Eid value.
    /// </summary>
    public string Eid { get; set; }

    /// <summary>
    /// Gets or sets the IdUserModifier value.
    /// </summary>
    public int IdUserModifier { get; set; }

    /// <summary>
    /// Gets or sets the IdUserCreator value.
    /// </summary>
    public int IdUserCreator { get; set; }

    /// <summary>
    /// Gets or sets the DateModification value.
    /// </summary>
    public DateTime DateModification { get; set; }

    /// <summary>
    /// Gets or sets the DateCreation value.
    /// </summary>
    public DateTime DateCreation { get; set; }

    /// <summary>
    /// Gets or sets the Active value.
    /// </summary>
    public bool Active { get; set; }

    /// <summary>
    /// Gets or sets the DocumentContract value.
    /// </summary>
    public string DocumentContract { get; set; } = null;

    /// <summary>
    /// Gets or sets the TotalContract value.
    /// </summary>
    public decimal? TotalContract { get; set; }

    /// <summary>
    /// Gets or sets the Budget value.
    /// </summary>
    public decimal? Budget { get; set; }

    /// <summary>
    /// Gets or sets the DateStartDd value.
    /// </summary>
    public DateTime DateStartDd { get; set; }

    /// <summary>
    /// Gets or sets the DateEndDd value.
    /// </summary>
    public DateTime? DateEndDd { get; set; }

    /// <summary>
    /// Gets or sets the DaysCompliance value.
    /// </summary>
    public int? DaysCompliance { get; set; }

    /// <summary>
    /// Gets or sets the Conditions value.
    /// </summary>
    public string Conditions { get; set; }

    /// <summary>
    /// Gets or sets the Number value.
    /// </summary>
    public string Number { get; set; } = null;

    /// <summary>
    /// Gets or sets the IdPeriodContract value.
    /// </summary>
    public int IdPeriodContract { get; set; }

    /// <summary>
    /// Gets or sets the Cmm value.
    /// </summary>
    public string Cmm { get; set; }

    /// <summary>
    /// Gets or sets the object Code value.
    /// </summary>
    public string DocumentCode { get; set; }

    /// <summary>
    /// Gets or sets the number Number value.
    /// </summary>
    public int DocumentNumber { get; set; }

    /// <summary>
    /// Gets or sets the currency Subtotal value.
    /// </summary>
    public double Subtotal { get; set; }

    /// <summary>
    /// Gets or sets the currency Discount value.
    /// </summary>
    public double Discount { get; set; }

    /// <summary>
    /// Gets or sets the currency Iva value.
    /// </summary>
    public double Iva { get; set; }

    /// <summary>
    /// Gets or sets the currency Total value.
    /// </summary>
    public double Total { get; set; }

    /// <summary>
    /// Gets or sets the currency Cost value.
    /// </summary>
    public double Cost { get; set; }

    /// <summary>
    /// Gets or sets the number Costeffectiveness value.
    /// </summary>
    public double Costeffectiveness { get; set; }

    /// <summary>
    /// Gets or sets the number Trm value.
    /// </summary>
    public double Trm { get; set; }

    /// <summary>
    /// Gets or sets the date Date DH value.
    /// </summary>
    public DateTime DateDh { get; set; }

    /// <summary>
    /// Gets or sets the date Date DH value.
    /// </summary>
    public DateTime DateSuggestedDh { get; set; }

    /// <summary>
    /// Gets or sets the date Date DD value.
    /// </summary>
    public DateTime DateClosingDd { get; set; }

    /// <summary>
    /// Gets or sets the date Date DH value.
    /// </summary>
    public DateTime DateLimitDh { get; set; }

    /// <summary>
    /// Gets or sets the number Id Subtype Document value.
    /// </summary>
    public int IdSubtypeDocument { get; set; }

    /// <summary>
    /// Gets or sets the number Id Third Client value.
    /// </summary>
    public int IdThirdClient { get; set; }

    /// <summary>
    /// Gets or sets the number Id Document value.
    /// </summary>
    public int IdDocument { get; set; }

    /// <summary>
    /// Gets or sets the number Id Third Supplier value.
    /// </summary>
    public int IdThirdSupplier { get; set; }

    /// <summary>
    /// Gets or sets the number Id Priority Document value.
    /// </summary>
    public int IdPriorityDocument { get; set; }

    /// <summary>
    /// Gets or sets the number Id Currency value.
    /// </summary>
    public int IdCurrency { get; set; }

    /// <summary>
    /// Gets or sets the number Id State Type Document value.
    /// </summary>
    public int IdStateTypeDocument { get; set; }

    /// <summary>
    /// Gets or sets the number Id Reasonstate value.
    /// </summary>
    public int IdReasonstate { get; set; }

    /// <summary>
    /// Gets or sets the currency Subtotal Planned value.
    /// </summary>
    public double SubtotalPlanned { get; set; }

    /// <summary>
    /// Gets or sets the currency Discount Planned value.
    /// </summary>
    public double DiscountPlanned { get; set; }

    /// <summary>
    /// Gets or sets the currency Iva Planned value.
    /// </summary>
    public double IvaPlanned { get; set; }

    /// <summary>
    /// Gets or sets the currency Total Planned value.
    /// </summary>
    public double TotalPlanned { get; set; }

    /// <summary>
    /// Gets or sets the currency Cost Planned value.
    /// </summary>
    public double CostPlanned { get; set; }

    /// <summary>
    /// Gets or sets the number Id User Assigned value.
    /// </summary>
    public int IdUserAssigned { get; set; }

    /// <summary>
    /// Gets or sets the number Id User In Use value.
    /// </summary>
    public int IdUserInUse { get; set; }

    /// <summary>
    /// Gets or sets the text Identifier value.
    /// </summary>
    public string Identifier { get; set; } = null;

    /// <summary>
    /// Gets or sets the text Prefix value.
    /// </summary>
    public string Prefix { get; set; } = null;
}
