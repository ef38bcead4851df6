/*
 * Field-type entity over RepTypeFieldReportObject collecting the RepFieldReport rows that
 * reference it through IdTypeFieldReportNavigation.
 */
using System.Collections.Generic;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class RepTypeFieldReport : RepTypeFieldReportObject
{
    public virtual ICollection<RepFieldReport> RepFieldReport { get; set; } = new List<RepFieldReport>();

    public RepTypeFieldReport() 
        : base()
    {
    }
}
