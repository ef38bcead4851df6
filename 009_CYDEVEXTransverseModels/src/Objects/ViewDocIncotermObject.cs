/*
 * Carries one flat incoterm record made of audit fields, a code, Cmm and two relational strings
 * that start as null. It has the same members as ViewDocIncotermBaseObject but shares no type with
 * it, so values move between them only by copying each property.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewDocIncotermObject
    {
        #region Properties

        public int Id { get;  set; }
        public string Uid { get;  set; }
        public string Eid { get;  set; }
        public int IdUserModifier { get;  set; }
        public int IdUserCreator { get;  set; }
        public DateTime DateModification { get;  set; }
        public DateTime DateCreation { get;  set; }
        public bool Active { get;  set; }
        public string IncotermCode { get;  set; }
        public string Cmm { get;  set; }

        #endregion

        #region Relational Properties

        public string Incoterm { get;  set; } = null;
        public string Multicompany { get;  set; } = null;

        #endregion
    }
}
