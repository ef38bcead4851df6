/*
 * Holds one record linking a replacement, a version equipment and a catalog equipment, flattened
 * with each one's code and text. IdReplacement, IdVersionEquipment and IdCatalogEquipment each sit
 * beside their code, and all of these are stored as given without checks.
 */
using System;
using AutoMapper;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewCatReplacementCatalogEquipmentBaseObject 
    {
        public ViewCatReplacementCatalogEquipmentBaseObject() { }
        public  int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public int IdReplacement { get; set; }
        public string CatReplacementReplacementCode { get; set; }
        public int IdVersionEquipment { get; set; }
        public string CatVersionEquipmentVersionEquipmentCode { get; set; }
        /// <summary>
        /// IdCatalogEquipment is a separate key from IdVersionEquipment, and the class keeps no
        /// link between their values.
        /// </summary>
        public int IdCatalogEquipment { get; set; }
        public string CatCatalogEquipmentCatalogCode { get; set; }
        public string Cmm { get; set; }

        public string ReplacementCatalogEquipment { get; set; } = null;
        public string CatReplacementReplacement { get; set; } = null;
        public string CatVersionEquipmentVersionEquipment { get; set; } = null;
        public string CatCatalogEquipmentCatalogEquipment { get; set; } = null;
        public string CatCatalogEquipmentCodeInventory { get; set; } = null;
        public string Multicompany { get; set; } = null;
    }
}
