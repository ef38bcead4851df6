/*
 * Extends DocTypeDocumentObject with four collections of related records: state types, pending
 * items, priorities and subtypes. Each collection starts as an empty list, so a newly created
 * instance has no null collections.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class DocTypeDocument: DocTypeDocumentObject
{
    public virtual ICollection<DocStateTypeDocument> DocStateTypeDocument { get; set; } = new List<DocStateTypeDocument>();
    public virtual ICollection<DocPendingDocument> DocPendingDocument { get; set; } = new List<DocPendingDocument>();
    public virtual ICollection<DocPriorityDocument> DocPriorityDocument { get; set; } = new List<DocPriorityDocument>();
    public virtual ICollection<DocSubtypeDocument> DocSubtypeDocument { get; set; } = new List<DocSubtypeDocument>();
}
