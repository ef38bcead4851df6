using System.Collections.Generic;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Represents an alqtypefee.
/// </summary>
public class AlqTypeFee : CYDEVEX.Transverse.Models.Objects.AlqTypeFeeObject
{
    /// <summary>
    /// Gets or sets the alqfee.
    /// </summary>
    public virtual ICollection<AlqFee> AlqFee { get; set; } = new List<AlqFee>();

}
