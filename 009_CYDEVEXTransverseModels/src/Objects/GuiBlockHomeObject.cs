/*
 * Plain data holder with no behavior. UrlSearch, UrlNew, Filter and ColorModule are free strings,
 * so no URL or color format is checked here.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Object for table GuiBlockHome
    /// </summary>
    public class GuiBlockHomeObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string BlockHomeCode { get; set; }
        /// <summary>
        /// BlockHome, NameControl, UrlSearch, UrlNew, ColorModule and Filter all start as null via
        /// null!, despite their non-nullable type.
        /// </summary>
        public string BlockHome { get; set; } = null!;
        public int Order { get; set; }
        public string NameControl { get; set; } = null!;
        public string UrlSearch { get; set; } = null!;
        public string UrlNew { get; set; } = null!;
        public string ColorModule { get; set; } = null!;
        public bool IsGeneric { get; set; }
        public string Filter { get; set; } = null!;
        /// <summary>
        /// Update is bool?, unlike IsGeneric, so it can be left unset instead of defaulting to
        /// false.
        /// </summary>
        public bool? Update { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public string Cmm { get; set; }
    }
}
