/*
 * Links IdForm to IdCatalogEquipment as two plain integers, with no logic and no check that either
 * one refers to an existing row.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Object for table GenFormCatalogEquipment
    /// </summary>
    public class GenFormCatalogEquipmentObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public int IdForm { get; set; }
        /// <summary>
        /// The null! initializer makes this null at construction until a value is assigned.
        /// </summary>
        public string FormCatalogEquipment { get; set; } = null!;
        public int IdCatalogEquipment { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public string Cmm { get; set; }
    }
}
