/*
 * Pairs an IdEvent and an IdStateEvent with a record time, a client flag and an IdSystem, each key
 * followed by a few prefixed fields, as plain get/set properties with no logic. It declares no
 * base class, and ViewDisEventStateEventObject repeats every one of its properties and adds more.
 * A change to one class therefore leaves the other untouched.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewDisEventStateEventBaseObject
    {
        public ViewDisEventStateEventBaseObject() { }
        public int Id { get; set; }
        public string Uid { get; set; }
         public string Eid { get; set; }
         public int IdUserModifier { get; set; }
         public int IdUserCreator { get; set; }
         public DateTime DateModification { get; set; }
         public DateTime DateCreation { get; set; }
         public bool Active { get; set; }
        public string EventStateEvent { get; set; } = null;
        public int IdEvent { get; set; }
        public string DisEventEventCode { get; set; }
        public string DisEventEvent { get; set; } = null;
        /// <summary>
        /// DisEventCode and DisEventEventCode are separate strings.
        /// </summary>
        public string DisEventCode { get; set; }
        public int IdStateEvent { get; set; }
        public string DisStateEventStateEventCode { get; set; }
        public string DisStateEventStateEvent { get; set; } = null;
        public DateTime DateHourRecordDh { get; set; }
        public bool AffectsClient { get; set; }
        public int IdSystem { get; set; }
        public string CatSystemSystemCode { get; set; }
        public string CatSystemSystem { get; set; } = null;
        public string Cmm { get; set; }
        public string Multicompany { get; set; } = null;
    }
}
