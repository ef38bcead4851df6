/*
 * Report-category entity over RepCategoryObject; a parent RepCategory reference and its inverse
 * collection let categories nest, while RepReportCategory rows join categories to reports.
 */
using System.Collections.Generic;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class RepCategory : RepCategoryObject
{
    public virtual RepCategory IdCategoryNavigation { get; set; }

    public virtual ICollection<RepCategory> InverseIdCategoryNavigation { get; set; } = new List<RepCategory>();

    public virtual ICollection<RepReportCategory> RepReportCategory { get; set; } = new List<RepReportCategory>();

    public RepCategory() 
        : base()
    {
    }
}
