namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Represents an alqrentaldetailitemdocument.
/// </summary>
public class AlqRentalDetailItemdocument : CYDEVEX.Transverse.Models.Objects.AlqRentalDetailItemdocumentObject
{
    /// <summary>
    /// Gets or sets the idrentaldetailnavigation.
    /// </summary>
    public virtual EquDetailRental IdRentalDetailNavigation { get; set; }

    /// <summary>
    /// Gets or sets the iditemdocumentnavigation.
    /// </summary>
    public virtual DocItemDocument IdItemdocumentNavigation { get; set; }
}
