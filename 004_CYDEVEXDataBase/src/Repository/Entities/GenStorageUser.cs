/*
 * Links one GenStorage to one SegUser, holding both references as virtual navigation properties
 * over GenStorageUserObject.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class GenStorageUser : GenStorageUserObject
{
    public virtual GenStorage IdStorageNavigation { get; set; }

    public virtual SegUser IdUserNavigation { get; set; }

    public GenStorageUser() 
        : base()
    {
    }
}
