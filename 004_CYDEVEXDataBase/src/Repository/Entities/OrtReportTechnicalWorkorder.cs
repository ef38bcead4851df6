using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.DataBase.Repository.Business;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class OrtReportTechnicalWorkorder : OrtReportTechnicalWorkorderObject
{
    /// <summary>
    /// No navigations here; all fields come from the base object.
    /// </summary>
    public OrtReportTechnicalWorkorder() 
        : base()
    {
    }
}
