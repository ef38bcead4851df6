/*
 * Minimal record holder with the Id, Uid, Eid, user, date and Active members plus StateLoanCode,
 * Cmm and StateLoan, all public auto-properties that keep C# defaults until assigned and have no
 * logic of their own.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class EquStateLoanObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string StateLoanCode { get; set; }
        public string Cmm { get; set; }

        public string StateLoan { get; set; } = null;
        public EquStateLoanObject()
        {

        }
    }
}
