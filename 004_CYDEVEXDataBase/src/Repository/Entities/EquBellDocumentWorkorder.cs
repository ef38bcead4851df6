/*
 * Join record pairing one EquBell with one work-order document. Either reference may be null.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class EquBellDocumentWorkorder: EquBellDocumentWorkorderObject
{
    public virtual EquBell? IdBellNavigation { get; set; }

    public virtual DocDocumentWorkorder? IdDocumentWorkorderNavigation { get; set; }
}
