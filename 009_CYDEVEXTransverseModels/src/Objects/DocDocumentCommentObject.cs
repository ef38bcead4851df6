/*
 * Holds a comment attached to a document together with reminder, ordering and closing data, all as
 * plain get/set properties with no logic tying them together.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class DocDocumentCommentObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string DocumentComment { get; set; } = null;
        public string DocumentCommentCode { get; set; }
        public string Comment { get; set; } = null;
        /// <summary>
        /// Remember and DateRememberDh are independent: a reminder date can be stored while
        /// Remember is false, and with neither set the date reads DateTime.MinValue.
        /// </summary>
        public bool Remember { get; set; }
        public int IdDocumentComment { get; set; }
        public int IdDocument { get; set; }
        public int IdUser { get; set; }
        public int IdTask { get; set; }
        public int IdContact { get; set; }
        public DateTime DateRememberDh { get; set; }
        public DateTime DateOrder { get; set; }
        public DateTime DateOriginal { get; set; }
        /// <summary>
        /// IdUserOriginal and DateOriginal sit beside IdUserCreator and DateCreation, but nothing
        /// here copies one pair into the other.
        /// </summary>
        public int IdUserOriginal { get; set; }
        public bool Closed { get; set; }
        /// <summary>
        /// WithResponse, Relevant and Finalized are ints, not bools like Closed, so any integer is
        /// kept as given.
        /// </summary>
        public int WithResponse { get; set; }
        public int Relevant { get; set; }
        public int IdReportTechnical { get; set; }
        public int Finalized { get; set; }
        public string Cmm { get; set; }
    }
}
