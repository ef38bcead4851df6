/*
 * Represents a contact belonging to one TerThird and tied to one SegUser, both non-nullable. Its
 * collections gather comments, document contacts, roles, equipment links and branch links that
 * point at the contact; TerContactEquipment and TerContactBranch are the link rows defined next to
 * it.
 */
using System.Collections.Generic;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class TerContact : TerContactObject
{
    public virtual ICollection<DocDocumentComment> DocDocumentComment { get; set; } = new List<DocDocumentComment>();

    public virtual ICollection<DocDocumentContact> DocDocumentContact { get; set; } = new List<DocDocumentContact>();

    public virtual ICollection<ProRoleContact> ProRoleContact { get; set; } = new List<ProRoleContact>();

    public virtual ICollection<TerContactEquipment> TerContactEquipment { get; set; } = new List<TerContactEquipment>();

    public virtual ICollection<TerContactBranch> TerContactBranch { get; set; } = new List<TerContactBranch>();

    public virtual TerThird IdThirdNavigation { get; set; } = null!;

    public virtual SegUser IdUserNavigation { get; set; } = null!;
}
