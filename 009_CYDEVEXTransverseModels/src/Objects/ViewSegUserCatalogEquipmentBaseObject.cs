using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Lighter view linking a user to a catalog item for a service type, keeping only the codes of
    /// each side.
    /// </summary>
    public class ViewSegUserCatalogEquipmentBaseObject
    {
        public int Id { get; set; }

        /// <summary>
        /// Unique identifier
        /// </summary>
        public string Uid { get; set; }

        /// <summary>
        /// Unique foreign key
        /// </summary>
        public string Eid { get; set; }

        /// <summary>
        /// User who makes modification
        /// </summary>
        public int IdUserModifier { get; set; }

        /// <summary>
        /// User who makes creation
        /// </summary>
        public int IdUserCreator { get; set; }

        /// <summary>
        /// Modification date
        /// </summary>
        public DateTime DateModification { get; set; }

        /// <summary>
        /// Creation date
        /// </summary>
        public DateTime DateCreation { get; set; }

        /// <summary>
        /// Indicates if it is alive
        /// </summary>
        public bool Active { get; set; }

        /// <summary>
        /// The user, service type and catalog item keys are all required; each is paired with its
        /// code.
        /// </summary>
        public int IdUser { get; set; }
        public string SegUserUserCode { get; set; }
        public string SegUserIdentification { get; set; }
        public int IdTypeService { get; set; }
        public string GenTypeServiceTypeServiceCode { get; set; }
        public int IdCatalogEquipment { get; set; }
        public string CatCatalogEquipmentCatalogCode { get; set; }
        public string Cmm { get; set; }
        #region Relationship Many to One

        /// <summary>
        /// Display values for the many-to-one links, null unless the view fills them.
        /// </summary>
        public string UserCatalogEquipment { get; set; } = null;

        public string SegUserUser { get; set; } = null;

        public string GenTypeServiceTypeService { get; set; } = null;

        public string CatCatalogEquipmentCatalogEquipment { get; set; } = null;

        public string CatCatalogEquipmentCodeInventory { get; set; } = null;

        public string Multicompany { get; set; } = null;
        #endregion
    }
}
