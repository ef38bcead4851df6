/*
 * Entity over OrtReportTechnicalWorkorderObject with no navigation properties, only a
 * base-chaining constructor.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class OrtReportTechnicalWorkorder : OrtReportTechnicalWorkorderObject
{
    public OrtReportTechnicalWorkorder() 
        : base()
    {
    }
}
