using System;

namespace CYDEVEX.Transverse.Models.Objects {
    /// <summary>
    /// Class ViewLicParameterBaseObject where its properties are mapped to ViewLicParameter, Entity that represents the view vwLicParameter. 
    /// </summary>
    public class ViewLicParameterBaseObject {

        /* Region Properties */
        #region Properties / Region Propiedades


        /// <summary>
        /// Gets or sets the Id property.
        /// </summary>
        public int Id { get; set; }
        

        /// <summary>
        /// Gets or sets the Uid property.
        /// </summary>
        public string Uid { get; set; }
        

        /// <summary>
        /// Gets or sets the Eid property.
        /// </summary>
        public string Eid { get; set; }
        

        /// <summary>
        /// Gets or sets the IdUserModifier property.
        /// </summary>
        public int IdUserModifier { get; set; }
        

        /// <summary>
        /// Gets or sets the IdUserCreator property.
        /// </summary>
        public int IdUserCreator { get; set; }
        

        /// <summary>
        /// Gets or sets the DateModification property.
        /// </summary>
        public DateTime DateModification { get; set; }
        

        /// <summary>
        /// Gets or sets the DateCreation property.
        /// </summary>
        public DateTime DateCreation { get; set; }
        

        /// <summary>
        /// Gets or sets the Active property.
        /// </summary>
        public bool Active { get; set; }
        

        /// <summary>
        /// Gets or sets the ParameterCode property.
        /// </summary>
        public string ParameterCode { get; set; }
        

        /// <summary>
        /// Gets or sets the Cmm property.
        /// </summary>
        public string Cmm { get; set; }


        /// <summary>
        /// Gets or sets the Parameter property.
        /// </summary>
        public string Parameter { get; set; }


        /// <summary>
        /// Gets or sets the Description property.
        /// </summary>
        public string Description { get; set; }


        /// <summary>
        /// Gets or sets the Multicompany property.
        /// </summary>
        public string Multicompany { get; set; }


        #endregion

        /* End Region Properties */
    }

}
