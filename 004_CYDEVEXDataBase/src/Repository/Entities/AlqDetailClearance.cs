namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Represents an alqdetailclearance.
/// </summary>
public class AlqDetailClearance : CYDEVEX.Transverse.Models.Objects.AlqDetailClearanceObject
{
    /// <summary>
    /// Gets or sets the iddetailrentalnavigation.
    /// </summary>
    public virtual EquDetailRental IdDetailRentalNavigation { get; set; }

    /// <summary>
    /// Gets or sets the ideventnavigation.
    /// </summary>
    public virtual DisEvent IdEventNavigation { get; set; }

    /// <summary>
    /// Gets or sets the iditemdocumentnavigation.
    /// </summary>
    public virtual DocItemDocument IdItemDocumentNavigation { get; set; }
    /// <summary>
    /// Links the clearance to its fee. This is the inverse of AlqFee.AlqDetailClearance, so a fee
    /// can have many clearances. It is virtual so EF Core lazy-loading proxies, if enabled, can
    /// override it.
    /// </summary>
    public virtual AlqFee IdFeeNavigation { get; set; }
}
