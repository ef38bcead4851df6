namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Object map for view ViewDocDocumentAttribute
    /// </summary>
    public class ViewDocDocumentAttributeBaseObject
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
        /// DocumentAttributeCode field property
        /// </summary>
        public string DocumentAttributeCode { get; set; }


        /// <summary>
        /// IdDocument field property
        /// </summary>
        public int? IdDocument { get; set; }


        /// <summary>
        /// DocDocumentDocumentCode field property
        /// </summary>
        public string DocDocumentDocumentCode { get; set; }


        /// <summary>
        /// DocDocumentDocumentNumber field property
        /// </summary>
        public int DocDocumentDocumentNumber { get; set; }


        /// <summary>
        /// IdAttribute field property
        /// </summary>
        public int? IdAttribute { get; set; }


        /// <summary>
        /// CatAttributeAttributeCode field property
        /// </summary>
        public string CatAttributeAttributeCode { get; set; }


        /// <summary>
        /// IdOptionAttribute field property
        /// </summary>
        public int? IdOptionAttribute { get; set; }


        /// <summary>
        /// EquOptionAttributeOptionAttributeCode field property
        /// </summary>
        public string EquOptionAttributeOptionAttributeCode { get; set; }

        /// <summary>
        /// DocumentAttribute field property
        /// </summary>
        public string DocumentAttribute { get; set; }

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
        /// CatAttributeAttribute field property
        /// </summary>
        public string CatAttributeAttribute { get; set; }

        /// <summary>
        /// EquOptionAttributeOptionAttribute field property
        /// </summary>
        public string EquOptionAttributeOptionAttribute { get; set; }

        /// <summary>
        /// Multicompany field property
        /// </summary>
        public string Multicompany { get; set; }
    }

}
