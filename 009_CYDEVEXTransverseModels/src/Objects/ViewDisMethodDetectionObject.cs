/*
 * Has the same property list as ViewDisMethodDetectionBaseObject, one for one, but is a distinct
 * type with no shared base. An instance of one cannot be cast to the other, so values must be
 * copied property by property.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewDisMethodDetectionObject
    {
        public ViewDisMethodDetectionObject() { }
        public int Id { get; set; }
        public string Uid { get; set; }
         public string Eid { get; set; }
         public int IdUserModifier { get; set; }
         public int IdUserCreator { get; set; }
         public DateTime DateModification { get; set; }
         public DateTime DateCreation { get; set; }
         public bool Active { get; set; }
        public string MethodDetectionCode { get; set; }
        public string MethodDetection { get; set; } = null;
        public string Cmm { get; set; }
        public string Multicompany { get; set; } = null;
    }
}
