/*
 * Report-field entity over RepFieldReportObject belonging to one RepReport and typed by one
 * RepTypeFieldReport.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class RepFieldReport : RepFieldReportObject
{
    public virtual RepReport IdReportNavigation { get; set; }

    public virtual RepTypeFieldReport IdTypeFieldReportNavigation { get; set; }

    public RepFieldReport() 
        : base()
    {
    }
}
