using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Holds the link between one pending document and one item document: the two ids plus the code
    /// and name of each side, as plain settable properties.
    /// </summary>
    public class ViewDocPendingDocumentDocItemDocumentBaseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public int IdPendingDocument { get; set; }

        // DocPendingDocument fields
        public string DocPendingDocumentPendingDocumentCode { get; set; }
        /// <summary>
        /// Unlike its neighbours this property has no Doc prefix. It is a separate value from
        /// DocPendingDocumentPendingDocument and starts as null despite default!.
        /// </summary>
        public string PendingDocumentDocItemDocument { get; set; } = default!;
        public string DocPendingDocumentPendingDocument { get; set; } = default!;
        public int IdItemDocument { get; set; }
        public string DocItemDocumentItemDocumentCode { get; set; }
        public string DocItemDocumentItemDocument { get; set; } = default!;

        public string Cmm { get; set; }

        public string Multicompany { get; set; } = default!;

    }
}
