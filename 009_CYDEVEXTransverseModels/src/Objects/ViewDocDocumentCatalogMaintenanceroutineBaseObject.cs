namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Object map for view ViewDocDocumentCatalogMaintenanceroutine
    /// </summary>
    public class ViewDocDocumentCatalogMaintenanceroutineBaseObject
    {
        /// <summary>
        /// Id field property
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Uid field property
        /// </summary>
        public string Uid { get; set; }
        /// <summary>
        /// Eid field property
        /// </summary>
        public string Eid { get; set; }
        /// <summary>
        /// IdUserModifier field property
        /// </summary>
        public int IdUserModifier { get; set; }
        /// <summary>
        /// IdUserCreator field property
        /// </summary>
        public int IdUserCreator { get; set; }
        /// <summary>
        /// DateModification field property
        /// </summary>
        public System.DateTime DateModification { get; set; }
        /// <summary>
        /// DateCreation field property
        /// </summary>
        public System.DateTime DateCreation { get; set; }
        /// <summary>
        /// Active field property
        /// </summary>
        public bool Active { get; set; }

        /// <summary>
        /// IdCatalogMaintenanceroutine field property
        /// </summary>
        public int IdCatalogMaintenanceroutine { get; set; }


        /// <summary>
        /// CatCatalogMaintenanceroutineCatalogCode field property
        /// </summary>
        public string CatCatalogMaintenanceroutineCatalogCode { get; set; }


        /// <summary>
        /// IdDocument field property
        /// </summary>
        public int IdDocument { get; set; }


        /// <summary>
        /// DocDocumentDocumentCode field property
        /// </summary>
        public string DocDocumentDocumentCode { get; set; }


        /// <summary>
        /// DocDocumentDocumentNumber field property
        /// </summary>
        public int DocDocumentDocumentNumber { get; set; }


        /// <summary>
        /// IdItemDocument field property
        /// </summary>
        public int IdItemDocument { get; set; }


        /// <summary>
        /// DocItemDocumentItemDocumentCode field property
        /// </summary>
        public string DocItemDocumentItemDocumentCode { get; set; }


        /// <summary>
        /// Cmm field property
        /// </summary>
        public string Cmm { get; set; }

        /// <summary>
        /// DocumentCatalogMaintenanceroutine field property
        /// </summary>
        public string DocumentCatalogMaintenanceroutine { get; set; }

        /// <summary>
        /// CatCatalogMaintenanceroutineCatalogMaintenanceroutine field property
        /// </summary>
        public string CatCatalogMaintenanceroutineCatalogMaintenanceroutine { get; set; }

        /// <summary>
        /// CatCatalogMaintenanceroutineCodeInventory field property
        /// </summary>
        public string CatCatalogMaintenanceroutineCodeInventory { get; set; }

        /// <summary>
        /// DocDocumentDocument field property
        /// </summary>
        public string DocDocumentDocument { get; set; }

        /// <summary>
        /// DocDocumentPrefix field property
        /// </summary>
        public string DocDocumentPrefix { get; set; }

        /// <summary>
        /// DocDocumentIdentifier field property
        /// </summary>
        public string DocDocumentIdentifier { get; set; }

        /// <summary>
        /// DocItemDocumentItemDocument field property
        /// </summary>
        public string DocItemDocumentItemDocument { get; set; }

        /// <summary>
        /// Multicompany field property
        /// </summary>
        public string Multicompany { get; set; }
    }

}
