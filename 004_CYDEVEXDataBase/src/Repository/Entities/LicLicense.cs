/*
 * License entity over LicLicenseObject tied to one CatCatalog and one TerThird, with
 * LicLicenseParameter rows that point back through IdLicenseNavigation and each name a
 * LicParameter.
 */
using System.Collections.Generic;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class LicLicense : LicLicenseObject
{
    public virtual CatCatalog IdCatalogNavigation { get; set; }

    public virtual TerThird IdThirdNavigation { get; set; }

    public virtual ICollection<LicLicenseParameter> LicLicenseParameter { get; set; } = new List<LicLicenseParameter>();

    public LicLicense() 
        : base()
    {
    }
}
