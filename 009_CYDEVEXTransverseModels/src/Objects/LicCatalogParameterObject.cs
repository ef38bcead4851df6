/*
 * Settable properties with no logic, pairing IdCatalog and IdParameter as plain ints. Nothing here
 * prevents the same pair from appearing twice.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Object for table LicCatalogParameter
    /// </summary>
    public class LicCatalogParameterObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public int IdCatalog { get; set; }
        public int IdParameter { get; set; }
        /// <summary>
        /// CatalogParameter and ValueXdefault start as null via null!. ValueXdefault is kept as an
        /// unparsed string.
        /// </summary>
        public string CatalogParameter { get; set; } = null!;
        public string ValueXdefault { get; set; } = null!;
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public string Cmm { get; set; }
    }
}
