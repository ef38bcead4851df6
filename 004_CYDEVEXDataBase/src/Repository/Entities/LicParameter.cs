/*
 * Parameter entity over LicParameterObject, reachable from catalogs through LicCatalogParameter
 * and from licenses through LicLicenseParameter, so one parameter can be attached at both levels.
 */
using System.Collections.Generic;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class LicParameter : LicParameterObject
{
    public virtual ICollection<LicCatalogParameter> LicCatalogParameter { get; set; } = new List<LicCatalogParameter>();

    public virtual ICollection<LicLicenseParameter> LicLicenseParameter { get; set; } = new List<LicLicenseParameter>();

    public LicParameter() 
        : base()
    {
    }
}
