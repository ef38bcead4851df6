/*
 * Service setting linking an optional catalog entry, third party and service type.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class GenSettingService: GenSettingServiceObject
{
    public virtual CatCatalog? IdCatalogNavigation { get; set; }

    public virtual TerThird? IdThirdNavigation { get; set; }

    public virtual GenTypeService? IdTypeServiceNavigation { get; set; }
}
