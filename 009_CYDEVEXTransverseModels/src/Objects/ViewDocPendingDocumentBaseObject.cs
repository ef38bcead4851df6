using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Holds a pending-document record alongside the code and name fields of five records it
    /// references by id: a document, catalog entry, document type, technical report and pending
    /// type. Each Id* property comes just before its prefixed group, no member has logic, and the
    /// ids default to 0 when unset.
    /// </summary>
    public class ViewDocPendingDocumentBaseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string PendingDocumentCode { get; set; }
        public string PendingDocument { get; set; } = default!;
        /// <summary>
        /// Nullable, so a pending document with no amount reads as null rather than 0.
        /// </summary>
        public double? Amount { get; set; }
        public int IdDocument { get; set; }

        // DocDocumentBase fields
        public string DocDocumentDocumentCode { get; set; }
        public string DocDocumentDocument { get; set; } = default!;
        public string DocDocumentPrefix { get; set; } = default!;
        public string DocDocumentIdentifier { get; set; } = default!;
        public int DocDocumentDocumentNumber { get; set; }
        public int IdCatalog { get; set; }

        // CatCatalogBase fields
        public string CatCatalogCatalogCode { get; set; }
        public string CatCatalogCatalog { get; set; } = default!;
        public string CatCatalogCodeInventory { get; set; } = default!;
        public int IdTypeDocument { get; set; }

        // DocTypeDocumentBase fields
        public string DocTypeDocumentTypeDocumentCode { get; set; }
        public string DocTypeDocumentTypeDocument { get; set; } = default!;
        /// <summary>
        /// Forget carries no prefix even though it sits under the document-type heading; in
        /// ViewDocPendingDocumentDocItemDocumentObject the same value appears as
        /// DocPendingDocumentForget, in the pending-document group.
        /// </summary>
        public bool Forget { get; set; }
        public int IdReportTechnical { get; set; }

        // OrtReportTechnicalBase fields
        public string OrtReportTechnicalReportTechnicalCode { get; set; }
        public string OrtReportTechnicalReportTechnical { get; set; } = default!;
        public string OrtReportTechnicalNumber { get; set; }
        /// <summary>
        /// IdTypePending is listed before its own heading, as every Id* property in this class is,
        /// so each heading describes the properties after it and not this id.
        /// </summary>
        public int IdTypePending { get; set; }

        // DocTypePendingBase fields
        public string DocTypePendingTypePendingCode { get; set; }
        public string DocTypePendingTypePending { get; set; } = default!;
        public string Cmm { get; set; }

        public string Multicompany { get; set; } = default!;

    }
}
