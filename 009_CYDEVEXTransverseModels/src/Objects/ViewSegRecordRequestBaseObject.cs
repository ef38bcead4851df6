using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Lighter view of a logged service request that keeps only the user's code and identification.
    /// </summary>
    public class ViewSegRecordRequestBaseObject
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

        public string RecordRequestCode { get; set; }
        /// <summary>
        /// Non-nullable, so a request row always reads as either successful or failed.
        /// </summary>
        public bool IsSuccessful { get; set; }
        public string MessageResponse { get; set; }
        public int IdUser { get; set; }
        public string SegUserUserCode { get; set; }
        public string SegUserIdentification { get; set; }
        /// <summary>
        /// Request size is optional and stays null when not measured.
        /// </summary>
        public double? SizeRequest { get; set; }
        public string Cmm { get; set; }
        #region Relationship Many to One

        /// <summary>
        /// Display values for the many-to-one links, null unless the view fills them.
        /// </summary>
        public string RecordRequest { get; set; } = null;

        public string UrlService { get; set; } = null;

        public string Module { get; set; } = null;

        public string Application { get; set; } = null;

        public string SegUserUser { get; set; } = null;

        public string Multicompany { get; set; } = null;
        #endregion
    }
}
