using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.DataBase.Repository.Business;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class Idae : IdaeObject
{
    /// <summary>
    /// No navigations here; all fields come from the base object.
    /// </summary>
    public Idae() 
        : base()
    {
    }
}
