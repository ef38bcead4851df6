/*
 * Describes an authentication type in full form. Its members match
 * ViewSynTypeAuthenticationBaseObject name for name and type for type, so values map one to one
 * between the two.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewSynTypeAuthenticationObject
    {
        /// <summary>
        /// Id, the user ids and the two dates are non-nullable, so an unfilled object reads 0 and
        /// DateTime.MinValue for them.
        /// </summary>
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string TypeAuthenticationCode { get; set; }
        public string TypeAuthentication { get; set; } = null;
        public string Cmm { get; set; }
        public string Multicompany { get; set; } = null;

        public ViewSynTypeAuthenticationObject() { }
    }
}
