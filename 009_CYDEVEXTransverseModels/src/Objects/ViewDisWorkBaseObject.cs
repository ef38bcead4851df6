/*
 * Plain property bag with the common leading properties, a work code and name, a date range, a
 * branch key with two branch fields, and Cmm with Multicompany. ViewDisWorkObject repeats all of
 * it and adds the rest of the TerBranch group.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewDisWorkBaseObject
    {
        public ViewDisWorkBaseObject() { }
        public int Id { get; set; }
        public string Uid { get; set; }
         public string Eid { get; set; }
         public int IdUserModifier { get; set; }
         public int IdUserCreator { get; set; }
         public DateTime DateModification { get; set; }
         public DateTime DateCreation { get; set; }
         public bool Active { get; set; }
        public string WorkCode { get; set; }
        public string Work { get; set; } = null;
        public DateTime DateInitialDd { get; set; }
        /// <summary>
        /// DateFinalDd may be null while DateInitialDd cannot; no check keeps the final date after
        /// the initial one.
        /// </summary>
        public DateTime? DateFinalDd { get; set; }
        public int IdBranch { get; set; }
        public string TerBranchBranchCode { get; set; }
        public string TerBranchBranch { get; set; } = null;
        public string Cmm { get; set; }
        public string Multicompany { get; set; } = null;
    }
}
