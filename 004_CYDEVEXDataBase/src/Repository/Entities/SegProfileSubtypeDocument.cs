/*
 * Link row between one SegProfile and one DocSubtypeDocument; both navigation references are
 * declared non-nullable.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class SegProfileSubtypeDocument : SegProfileSubtypeDocumentObject
{
    public virtual SegProfile IdProfileNavigation { get; set; } = null!;

    public virtual DocSubtypeDocument IdSubtypeDocumentNavigation { get; set; } = null!;
}
