/*
 * Entity over GenTypeFileObject; its constructor only chains to the base constructor.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class GenTypeFile : GenTypeFileObject
{
    public GenTypeFile() 
        : base()
    {
    }
}
