/*
 * Bundles one record's values as public auto-properties; the class does nothing else, so any
 * combination of values, including zeros, is accepted.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class EquEquipmentItemDocumentObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// These three are non-nullable ints, so an unset one reads 0 and cannot be told from a
        /// stored 0.
        /// </summary>
        public int IdEquipment { get; set; }
        public int IdItemDocument { get; set; }
        public int IdCatalog { get; set; }
        public string Cmm { get; set; }

        public string EquipmentItemDocument { get; set; } = null;
        public EquEquipmentItemDocumentObject()
        {

        }
    }
}
