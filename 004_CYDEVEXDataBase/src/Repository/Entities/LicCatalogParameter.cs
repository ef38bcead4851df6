/*
 * Join entity over LicCatalogParameterObject pairing one CatCatalog with one LicParameter;
 * LicParameter lists these rows in its LicCatalogParameter collection.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class LicCatalogParameter : LicCatalogParameterObject
{
    public virtual CatCatalog IdCatalogNavigation { get; set; }

    public virtual LicParameter IdParameterNavigation { get; set; }

    public LicCatalogParameter() 
        : base()
    {
    }
}
