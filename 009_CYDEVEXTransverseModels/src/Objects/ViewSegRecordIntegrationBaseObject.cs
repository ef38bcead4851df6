using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Lighter view of an integration record that carries only the point-integration code, not its
    /// full settings.
    /// </summary>
    public class ViewSegRecordIntegrationBaseObject
    {
        public int Id { get; set; }

        /// <summary>
        /// Unique identifier
        /// </summary>
        public string Uid { get; set; }

        /// <summary>
        /// Unique foreign key
        /// </summary>
        public string Eid { get; set; }

        /// <summary>
        /// User who makes modification
        /// </summary>
        public int IdUserModifier { get; set; }

        /// <summary>
        /// User who makes creation
        /// </summary>
        public int IdUserCreator { get; set; }

        /// <summary>
        /// Modification date
        /// </summary>
        public DateTime DateModification { get; set; }

        /// <summary>
        /// Creation date
        /// </summary>
        public DateTime DateCreation { get; set; }

        /// <summary>
        /// Indicates if it is alive
        /// </summary>
        public bool Active { get; set; }

        public string RecordIntegrationCode { get; set; }
        public string Message { get; set; }
        public string Response { get; set; }
        public string CodeResponse { get; set; }
        /// <summary>
        /// Nullable because a record may not point at any local object.
        /// </summary>
        public int? IdObject { get; set; }
        /// <summary>
        /// Required point reference; its code is copied alongside so callers need not look it up.
        /// </summary>
        public int IdPointIntegration { get; set; }
        public string SynPointIntegrationPointIntegrationCode { get; set; }
        /// <summary>
        /// Retry count stays null until a retry is recorded, so treat null separately from zero.
        /// </summary>
        public int? NumberRetry { get; set; }
        public string Cmm { get; set; }
        #region Relationship Many to One

        /// <summary>
        /// Display values for the many-to-one links, null unless the view fills them.
        /// </summary>
        public string RecordIntegration { get; set; } = null;

        public string SynPointIntegrationPointIntegration { get; set; } = null;

        public string Multicompany { get; set; } = null;
        #endregion
    }
}
