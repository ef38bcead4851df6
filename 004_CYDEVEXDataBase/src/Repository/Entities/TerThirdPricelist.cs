/*
 * Link row between one TerThird and one CatListPrice; both references are non-nullable.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class TerThirdPricelist : TerThirdPricelistObject
{
    public virtual CatListPrice IdPricelistNavigation { get; set; } = null!;

    public virtual TerThird IdThirdNavigation { get; set; } = null!;
}
