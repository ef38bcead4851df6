/*
 * Data holders for a detail row that points at a block home through IdBlockHome. The base class
 * carries the detail's own columns plus the referenced block home's code and name.
 * ViewGuiDetailBlockHomeObject adds the remaining block-home columns, each prefixed GuiBlockHome
 * and matching a property of ViewGuiBlockHomeBaseObject in name and type. Neither class has
 * behaviour and they are not related by inheritance, so shared members must be edited in both.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewGuiDetailBlockHomeBaseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string? Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string DetailBlockHomeCode { get; set; }
        public string? DetailBlockHome { get; set; } = null!;
        public int IdBlockHome { get; set; }
        /// <summary>
        /// GuiBlockHomeBlockHomeCode and GuiBlockHomeBlockHome copy the names and nullability of
        /// BlockHomeCode and BlockHome on the block-home classes.
        /// </summary>
        public string GuiBlockHomeBlockHomeCode { get; set; }
        public string? GuiBlockHomeBlockHome { get; set; } = null!;
        /// <summary>
        /// TypeField, Order, TypeBlockHome, StrategyDate, ItemsTab and PositionTab are nullable
        /// ints that stay null until set. OrderResults below is a plain int that defaults to 0.
        /// </summary>
        public int? TypeField { get; set; }
        public int? Order { get; set; }
        public int? TypeBlockHome { get; set; }
        public int? StrategyDate { get; set; }
        public int? ItemsTab { get; set; }
        public int? PositionTab { get; set; }
        public int OrderResults { get; set; }
        public string? Cmm { get; set; }
        public string? Multicompany { get; set; } = null!;
    }
    public class ViewGuiDetailBlockHomeObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string? Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string DetailBlockHomeCode { get; set; }
        public string? DetailBlockHome { get; set; } = null!;
        public int IdBlockHome { get; set; }
        public string GuiBlockHomeBlockHomeCode { get; set; }
        public string? GuiBlockHomeBlockHome { get; set; } = null!;
        /// <summary>
        /// From here to GuiBlockHomeCmm the members repeat NameControl through Cmm of
        /// ViewGuiBlockHomeBaseObject under the GuiBlockHome prefix. The non-nullable strings again
        /// start as null because of null!.
        /// </summary>
        public string GuiBlockHomeNameControl { get; set; } = null!;
        public string GuiBlockHomeUrlSearch { get; set; } = null!;
        public string GuiBlockHomeUrlNew { get; set; } = null!;
        public string GuiBlockHomeColorModule { get; set; } = null!;
        public int GuiBlockHomeOrder { get; set; }
        public string GuiBlockHomeFilter { get; set; } = null!;
        public bool GuiBlockHomeIsGeneric { get; set; }
        public bool? GuiBlockHomeUpdate { get; set; }
        public string? GuiBlockHomeCmm { get; set; }
        public int? TypeField { get; set; }
        /// <summary>
        /// Order here is int?, while GuiBlockHomeOrder above is int. The detail's own order can
        /// therefore be absent, but the block home's order reads 0 when unset.
        /// </summary>
        public int? Order { get; set; }
        public int? TypeBlockHome { get; set; }
        public int? StrategyDate { get; set; }
        public int? ItemsTab { get; set; }
        public int? PositionTab { get; set; }
        public int OrderResults { get; set; }
        public string? Cmm { get; set; }
        public string? Multicompany { get; set; } = null!;
    }
}
