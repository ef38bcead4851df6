using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Links an equipment to a document item line and to the catalog entry for that line. Every
/// reference is optional.
/// </summary>
public class EquEquipmentItemDocument: EquEquipmentItemDocumentObject
{
    public virtual CatCatalog? IdCatalogNavigation { get; set; }

    public virtual EquEquipment? IdEquipmentNavigation { get; set; }

    public virtual DocItemDocument? IdItemDocumentNavigation { get; set; }
}
