/*
 * Join entity over RepReportCategoryObject pairing one RepReport with one RepCategory; each side
 * keeps a RepReportCategory collection.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class RepReportCategory : RepReportCategoryObject
{
    public virtual RepCategory IdCategoryNavigation { get; set; }

    public virtual RepReport IdReportNavigation { get; set; }

    public RepReportCategory() 
        : base()
    {
    }
}
