/*
 * Links an IdUser, an IdTypeService and an IdCatalogEquipment with a name string, as plain
 * settable properties and no behaviour.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class SegUserCatalogEquipmentObject
    {
        public int Id { get; set; }
        public string Uid { get; set; } = null!;
        public string Eid { get; set; } = null!;
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// All three link ints are non-nullable and read 0 when unset.
        /// </summary>
        public int IdUser { get; set; }
        public string UserCatalogEquipment { get; set; } = null!;
        public int IdTypeService { get; set; }
        public int IdCatalogEquipment { get; set; }
        public string? Cmm { get; set; }
    }
}
