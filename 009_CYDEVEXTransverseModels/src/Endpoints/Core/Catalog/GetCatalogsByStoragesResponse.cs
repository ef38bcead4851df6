/*
 * Returns catalog entries. Each entry has a Reference, a Name, an Amount, one subtype, the storage
 * ids it is tied to, and equipment items with their serials.
 */
using System.Collections.Generic;

namespace CYDEVEX.Transverse.Models.Endpoints.Core.Catalog
{
    public class GetCatalogsByStoragesResponse
    {
        public required List<CatalogGCBBR> Catalogs { get; set; }
    }
    public class CatalogGCBBR 
    {
        public required string Reference { get; set; }
        public int Id { get; set; }
        public required string Name { get; set; }
        public int Amount { get; set; }  
        public required SubtypeCatalogGCBBR SubtypeCatalog { get; set; }
        /// <summary>
        /// This is a list, so one catalog entry can be tied to several storages at once.
        /// </summary>
        public required List<int> IdsStorages { get; set; }
        public required List<EquipmentGCBBR> Equipments { get; set; }
    }
    public class SubtypeCatalogGCBBR
    {
        public int Id { get; set; }
        public required string Name { get; set; }
    }
    public class EquipmentGCBBR
    {
        public int Id { get; set; }
        public required string Name { get; set; }
        public required string Serial { get; set; }    
    }
}
