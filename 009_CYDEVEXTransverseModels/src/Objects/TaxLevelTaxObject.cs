/*
 * Describes one tax level as plain settable properties with no logic: a table name, a filter
 * string, a main column and an equipment flag.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class TaxLevelTaxObject
    {
        public int Id { get; set; }
        public string Uid { get; set; } = null!;
        public string Eid { get; set; } = null!;
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string LevelTaxCode { get; set; } = null!;
        public string LevelTax { get; set; } = null!;
        /// <summary>
        /// IdLevelTax is a plain int separate from Id, defaulting to 0; nothing here relates the
        /// two.
        /// </summary>
        public int IdLevelTax { get; set; }
        public string Table { get; set; } = null!;
        /// <summary>
        /// Filter and ColumnMain are plain strings; nothing in this class builds, parses or checks
        /// them.
        /// </summary>
        public string Filter { get; set; } = null!;
        public string ColumnMain { get; set; } = null!;
        public bool IsEquipment { get; set; }
        public string? Cmm { get; set; }
    }
}
