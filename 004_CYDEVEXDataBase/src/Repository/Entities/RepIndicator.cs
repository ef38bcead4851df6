/*
 * Indicator entity over RepIndicatorObject referencing the RepReport it belongs to.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class RepIndicator : RepIndicatorObject
{
    public virtual RepReport IdReportNavigation { get; set; }

    public RepIndicator() 
        : base()
    {
    }
}
