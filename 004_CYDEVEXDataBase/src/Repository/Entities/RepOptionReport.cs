using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.DataBase.Repository.Business;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class RepOptionReport : RepOptionReportObject
{
    /// <summary>
    /// Report this option belongs to.
    /// </summary>
    public virtual RepReport IdReportNavigation { get; set; }

    public RepOptionReport() 
        : base()
    {
    }
}
