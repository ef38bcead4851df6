/*
 * Holds one job-title entry for contacts: the common audit fields, a JobtitleContactCode and
 * JobtitleContact text, and a Cmm string, with no behaviour; a new instance starts with Active
 * false and both texts null.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class TerJobtitleContactObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string JobtitleContactCode { get; set; }
        public string JobtitleContact { get; set; } = null;
        public string Cmm { get; set; }
    }
}
