/*
 * Dependency row that refers to one son option, which may be null.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class EquOptionAttributeDependent: EquOptionAttributeDependentObject
{
    public virtual EquOptionAttribute? IdOptionAttributeSonNavigation { get; set; }
}
