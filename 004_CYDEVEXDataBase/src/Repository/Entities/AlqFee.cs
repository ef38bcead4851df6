using System.Collections.Generic;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Represents an alqfee.
/// </summary>
public class AlqFee : CYDEVEX.Transverse.Models.Objects.AlqFeeObject
{
    /// <summary>
    /// Gets or sets the alqdetailclearance.
    /// </summary>
    public virtual ICollection<AlqDetailClearance> AlqDetailClearance { get; set; } = new List<AlqDetailClearance>();

    /// <summary>
    /// Gets or sets the iddetailrentalnavigation.
    /// </summary>
    public virtual EquDetailRental IdDetailRentalNavigation { get; set; }

    /// <summary>
    /// Gets or sets the iditemdocumentnavigation.
    /// </summary>
    public virtual DocItemDocument IdItemDocumentNavigation { get; set; }

    /// <summary>
    /// Gets or sets the idtypefeenavigation.
    /// </summary>
    public virtual AlqTypeFee IdTypeFeeNavigation { get; set; }

}
