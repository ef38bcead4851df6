/*
 * Plain data holders for a block-home record, made only of auto-properties with no methods.
 * ViewGuiBlockHomeObject repeats ViewGuiBlockHomeBaseObject member for member, with identical
 * types, rather than inheriting from it. Any member change must be made in both classes to keep
 * them the same shape.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewGuiBlockHomeBaseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string? Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string BlockHomeCode { get; set; }
        public string? BlockHome { get; set; } = null!;
        /// <summary>
        /// NameControl, UrlSearch, UrlNew, ColorModule and Filter are declared non-nullable but
        /// initialized with null!, so a new instance holds null in each until the caller assigns
        /// them.
        /// </summary>
        public string NameControl { get; set; } = null!;
        public string UrlSearch { get; set; } = null!;
        public string UrlNew { get; set; } = null!;
        public string ColorModule { get; set; } = null!;
        /// <summary>
        /// Order is a plain int and reads 0 when unset. Update is bool?, so it can tell an unset
        /// value (null) apart from false.
        /// </summary>
        public int Order { get; set; }
        public string Filter { get; set; } = null!;
        public bool IsGeneric { get; set; }
        public bool? Update { get; set; }
        public string? Cmm { get; set; }
        public string? Multicompany { get; set; } = null!;
    }
    public class ViewGuiBlockHomeObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string? Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string BlockHomeCode { get; set; }
        /// <summary>
        /// BlockHome is nullable and initialized with null!, which gives the same initial null as
        /// leaving it uninitialized.
        /// </summary>
        public string? BlockHome { get; set; } = null!;
        public string NameControl { get; set; } = null!;
        public string UrlSearch { get; set; } = null!;
        public string UrlNew { get; set; } = null!;
        public string ColorModule { get; set; } = null!;
        public int Order { get; set; }
        public string Filter { get; set; } = null!;
        public bool IsGeneric { get; set; }
        public bool? Update { get; set; }
        public string? Cmm { get; set; }
        public string? Multicompany { get; set; } = null!;
    }
}
