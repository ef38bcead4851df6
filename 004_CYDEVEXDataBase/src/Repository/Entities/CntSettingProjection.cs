/*
 * Gives each projection setting eight reference navigations; two target states and two target
 * subtypes, each pair split into an item and a parent side.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds the navigations the configurations map; CntSettingProjectionObject defines every column.
/// </summary>
public class CntSettingProjection : CntSettingProjectionObject
{
    /// <summary>
    /// The null! initializer only silences nullable warnings; the property stays null until it is
    /// loaded or assigned.
    /// </summary>
    public virtual CntContract IdContractNavigation { get; set; } = null!;

    public virtual EquEquipment IdEquipmentNavigation { get; set; } = null!;

    /// <summary>
    /// DocStateTypeDocument has a separate inverse collection for this navigation and for the
    /// parent one below, which keeps the two relationships apart.
    /// </summary>
    public virtual DocStateTypeDocument IdStateTypeDocumentInitialNavigation { get; set; } = null!;

    public virtual DocStateTypeDocument IdStateTypeDocumentInitialParentNavigation { get; set; } = null!;

    /// <summary>
    /// As with states, DocSubtypeDocument has one inverse collection for this navigation and one
    /// for the parent navigation.
    /// </summary>
    public virtual DocSubtypeDocument IdSubtypeDocumentNavigation { get; set; } = null!;

    public virtual DocSubtypeDocument IdSubtypeDocumentParentNavigation { get; set; } = null!;

    public virtual GenTypeService IdTypeServiceNavigation { get; set; } = null!;

    public virtual SegUser IdUserCoordinatorNavigation { get; set; } = null!;
}
