using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// View of one field mapping inside a point integration, pairing a local field with its linked
    /// field.
    /// </summary>
    public class ViewSynFieldIntegrationBaseObject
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

        public string FieldIntegrationCode { get; set; }
        public string FieldLocal { get; set; }
        public string TableAssistant { get; set; }
        public string FieldLink { get; set; }
        /// <summary>
        /// Default value as text, used as it stands with no type conversion here.
        /// </summary>
        public string ValueXdefault { get; set; }
        /// <summary>
        /// Type, length, key flag and order are all nullable, so a mapping may leave any of them
        /// unset.
        /// </summary>
        public int? TypeData { get; set; }
        public int? Length { get; set; }
        public bool? IsKey { get; set; }
        /// <summary>
        /// Nullable order; rows without it carry no position, so sorting must place nulls
        /// explicitly.
        /// </summary>
        public int? Order { get; set; }
        /// <summary>
        /// Nullable here, unlike the required point reference on integration records.
        /// </summary>
        public int? IdPointIntegration { get; set; }
        public string SynPointIntegrationPointIntegrationCode { get; set; }
        public string Cmm { get; set; }
        #region Relationship Many to One

        /// <summary>
        /// Display values for the many-to-one links, null unless the view fills them.
        /// </summary>
        public string FieldIntegration { get; set; } = null;

        public string SynPointIntegrationPointIntegration { get; set; } = null;

        public string Multicompany { get; set; } = null;
        #endregion
    }
}
