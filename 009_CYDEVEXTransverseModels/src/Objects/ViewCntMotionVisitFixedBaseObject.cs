/*
 * Carries one flat record of auto-properties with no behaviour: audit fields,
 * MotionVisitFixedCode, a non-nullable DateOriginalDd that holds DateTime.MinValue when unset,
 * IdVisitFixed with one code string, and strings initialised to null.
 * ViewCntMotionVisitFixedObject repeats all of these with identical names and types, but it is a
 * separate type.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewCntMotionVisitFixedBaseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string MotionVisitFixedCode { get; set; }
        public DateTime DateOriginalDd { get; set; }
        public int IdVisitFixed { get; set; }
        public string CntVisitFixedVisitFixedCode { get; set; }
        public string Cmm { get; set; }
        public string MotionVisitFixed { get; set; } = null;

        public string CntVisitFixedVisitFixed { get; set; } = null;

        public string Multicompany { get; set; } = null;
    }
}
