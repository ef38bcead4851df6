/*
 * Describes an authentication type in short form: the standard id, audit and active columns, a
 * code, a name, a comment and a multicompany string, all as plain auto-properties.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewSynTypeAuthenticationBaseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string TypeAuthenticationCode { get; set; }
        /// <summary>
        /// The explicit null initializer gives the same value as the default, so an unset name
        /// reads null, not empty.
        /// </summary>
        public string TypeAuthentication { get; set; } = null;
        public string Cmm { get; set; }
        public string Multicompany { get; set; } = null;

        public ViewSynTypeAuthenticationBaseObject() { }
    }
}
