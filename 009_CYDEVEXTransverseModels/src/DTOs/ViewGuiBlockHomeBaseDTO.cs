/*
 * Holds one block-home row as plain auto-properties; ViewGuiBlockHomeDTO declares identical
 * members in a separate class.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGuiBlockHomeBaseDTO
    {
        // Properties
        public int Id { get; set; }
        public string? BlockHomeCode { get; set; }
        public string? BlockHome { get; set; }
        public string? NameControl { get; set; }
        public string? UrlSearch { get; set; }
        public string? UrlNew { get; set; }
        public string? ColorModule { get; set; }
        public string? Filter { get; set; }
        public int Order { get; set; }
        public bool IsGeneric { get; set; }
        /// <summary>
        /// Declared as Boolean?, the same type as bool?, so unlike IsGeneric it can also be null.
        /// </summary>
        public Boolean? Update { get; set; }
        public string? Cmm { get; set; }
    }
}
