using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Lighter view of a session row; the session value and its code travel together.
    /// </summary>
    public class ViewSegSessionBaseObject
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

        /// <summary>
        /// Session value kept apart from SessionCode; the two are not interchangeable.
        /// </summary>
        public string Session { get; set; }
        public string SessionCode { get; set; }
        public string Cmm { get; set; }
        #region Relationship Many to One

        /// <summary>
        /// Company reference, null unless the view fills it.
        /// </summary>
        public string Multicompany { get; set; } = null;
        #endregion
    }
}
