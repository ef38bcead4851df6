namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Represents an alqhistoricalrental.
/// </summary>
public class AlqHistoricalRental : CYDEVEX.Transverse.Models.Objects.AlqHistoricalRentalObject
{
    /// <summary>
    /// Gets or sets the iddocumentnavigation.
    /// </summary>
    public virtual DocDocument IdDocumentNavigation { get; set; }

    /// <summary>
    /// Gets or sets the idequipmentnavigation.
    /// </summary>
    public virtual EquEquipment IdEquipmentNavigation { get; set; }

    /// <summary>
    /// Gets or sets the idstateequipmentnavigation.
    /// </summary>
    public virtual EquStateEquipment IdStateEquipmentNavigation { get; set; }

}
