namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Represents an catfeecatalog.
/// </summary>
public class CatFeeCatalog : CYDEVEX.Transverse.Models.Objects.CatFeeCatalogObject
{
}
