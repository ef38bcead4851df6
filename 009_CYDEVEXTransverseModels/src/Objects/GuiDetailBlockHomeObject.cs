/*
 * Data holder without logic. TypeField, Order, TypeBlockHome, StrategyDate, ItemsTab and
 * PositionTab are int?, so null marks unset, while OrderResults is a non-nullable int that
 * defaults to 0.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Object for table GuiDetailBlockHome
    /// </summary>
    public class GuiDetailBlockHomeObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string DetailBlockHomeCode { get; set; }
        /// <summary>
        /// DetailBlockHome starts as null through null!.
        /// </summary>
        public string DetailBlockHome { get; set; } = null!;
        /// <summary>
        /// IdBlockHome is a bare int, and nothing here checks that it refers to an existing row.
        /// </summary>
        public int IdBlockHome { get; set; }
        public int? TypeField { get; set; }
        public int? Order { get; set; }
        public int? TypeBlockHome { get; set; }
        public int? StrategyDate { get; set; }
        public int? ItemsTab { get; set; }
        public int? PositionTab { get; set; }
        public int OrderResults { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public string Cmm { get; set; }
    }
}
