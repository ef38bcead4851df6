
/*
 * Links a form to a catalog equipment item, holding both ids and their display names and codes as
 * plain settable properties.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewGenFormCatalogEquipmentBaseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string FormCatalogEquipment { get; set; } = null;
        public int IdForm { get; set; }
        public string GenFormForm { get; set; } = null;
        public string GenFormFormCode { get; set; }
        /// <summary>
        /// IdForm and IdCatalogEquipment are both non-nullable, so an unset link reads 0, and no
        /// check stops a duplicate pairing from being built.
        /// </summary>
        public int IdCatalogEquipment { get; set; }
        public string CatCatalogEquipmentCatalogEquipment { get; set; } = null;
        public string CatCatalogEquipmentCodeInventory { get; set; } = null;
        public string CatCatalogEquipmentCatalogCode { get; set; }
        public string Cmm { get; set; }
        public string Multicompany { get; set; } = null;
    }
}
