/*
 * Family record arranged as a tree through IdFamilyNavigation and its inverse collection. It also
 * collects the catalogs, fees and failure links that refer to it. Every collection starts empty.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class GenFamily: GenFamilyObject
{
    public virtual GenFamily IdFamilyNavigation { get; set; } = null!;

    public virtual ICollection<CatCatalog> CatCatalog { get; set; } = new List<CatCatalog>();

    public virtual ICollection<CatFee> CatFee { get; set; } = new List<CatFee>();

    public virtual ICollection<EquFamilyFailure> EquFamilyFailure { get; set; } = new List<EquFamilyFailure>();

    public virtual ICollection<GenFamily> InverseIdFamilyNavigation { get; set; } = new List<GenFamily>();
}
