/*
 * Join entity over LicLicenseParameterObject linking one LicLicense to one LicParameter, the
 * per-license counterpart of LicCatalogParameter.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class LicLicenseParameter : LicLicenseParameterObject
{
    public virtual LicLicense IdLicenseNavigation { get; set; }

    public virtual LicParameter IdParameterNavigation { get; set; }

    public LicLicenseParameter() 
        : base()
    {
    }
}
