/*
 * Settable properties with no logic. Existence and ExistenceMaxima are independent ints, and
 * nothing here keeps one within the other.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Object for table GenLocalization
    /// </summary>
    public class GenLocalizationObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string LocalizationCode { get; set; }
        /// <summary>
        /// Localization starts as null via null!, so it reads null on a fresh instance.
        /// </summary>
        public string Localization { get; set; } = null!;
        public int IdCatalogStorage { get; set; }
        public int Existence { get; set; }
        public int ExistenceMaxima { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public string Cmm { get; set; }
    }
}
