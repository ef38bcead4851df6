/*
 * Holds one record as plain auto-implemented properties, with no logic. It mirrors
 * ViewDocTypePendingBaseObject member for member, but the two are separate types.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewDocTypePendingObject
    {
        /// <summary>
        /// Variables
        /// </summary>
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string TypePendingCode { get; set; }
        public string Cmm { get; set; }
        // Property agregated Y its getters and setters
        public string TypePending { get; set; } = null;
        public string Multicompany { get; set; } = null;

    }
}
