/*
 * Links a catalog maintenance routine id, a document id and a document item id through plain int
 * properties with no methods or checks.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class DocDocumentCatalogMaintenanceroutineObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string DocumentCatalogMaintenanceroutine { get; set; } = null;
        /// <summary>
        /// These three ids default to 0, so an unset link reads the same as an id of 0.
        /// </summary>
        public int IdCatalogMaintenanceroutine { get; set; }
        public int IdDocument { get; set; }
        public int IdItemDocument { get; set; }
        public string Cmm { get; set; }

    }
}
