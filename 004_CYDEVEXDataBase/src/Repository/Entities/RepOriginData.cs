/*
 * Data-origin entity over RepOriginDataObject referencing one RepReport and nothing else.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class RepOriginData : RepOriginDataObject
{
    public virtual RepReport IdReportNavigation { get; set; }

    public RepOriginData() 
        : base()
    {
    }
}
