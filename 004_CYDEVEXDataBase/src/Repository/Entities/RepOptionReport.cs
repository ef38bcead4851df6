/*
 * Report-option entity over RepOptionReportObject holding a single reference to its RepReport.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class RepOptionReport : RepOptionReportObject
{
    public virtual RepReport IdReportNavigation { get; set; }

    public RepOptionReport() 
        : base()
    {
    }
}
