namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Represents an catcatalogequipmenttestchecklist.
/// </summary>
public class CatCatalogEquipmentTestCheckList : CYDEVEX.Transverse.Models.Objects.CatCatalogEquipmentTestCheckListObject
{
    /// <summary>
    /// Gets or sets the idcatalogequipmentnavigation.
    /// </summary>
    public virtual CatCatalogEquipment IdCatalogEquipmentNavigation { get; set; }

    /// <summary>
    /// Gets or sets the idtestchecklistnavigation.
    /// </summary>
    public virtual CatTestCheckList IdTestCheckListNavigation { get; set; }

}
