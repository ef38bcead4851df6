namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Represents an catcatalogother.
/// </summary>
public class CatCatalogOther : CYDEVEX.Transverse.Models.Objects.CatCatalogOtherObject
{
}
