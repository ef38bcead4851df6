namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Represents an catcatalogproduct.
/// </summary>
public class CatCatalogProduct : CYDEVEX.Transverse.Models.Objects.CatCatalogProductObject
{
}
