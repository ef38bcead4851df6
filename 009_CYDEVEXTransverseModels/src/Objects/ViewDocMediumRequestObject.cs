/*
 * Carries exactly the same properties as ViewDocMediumRequestBaseObject, so either one can be
 * filled from the same data. Neither derives from the other, so a property added to one must be
 * added to the other by hand.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewDocMediumRequestObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string MediumRequestCode { get; set; }
        public string MediumRequest { get; set; } = default!;
        public string Cmm { get; set; }
        public string Multicompany { get; set; } = default!;

    }

}
