/*
 * Entity over ProActivityPredecessorObject that declares no navigation properties, only a
 * base-chaining constructor.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class ProActivityPredecessor : ProActivityPredecessorObject
{
    public ProActivityPredecessor() 
        : base()
    {
    }
}
