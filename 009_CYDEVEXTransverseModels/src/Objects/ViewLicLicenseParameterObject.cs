using System;

namespace CYDEVEX.Transverse.Models.Objects {
    /// <summary>
    /// Class ViewLicLicenseParameterObject where its properties are mapped to ViewLicLicenseParameter, Entity that represents the view vwLicLicenseParameter. 
    /// </summary>
    public class ViewLicLicenseParameterObject {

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
        /// Gets or sets the IdLicense property.
        /// </summary>
        public int IdLicense { get; set; }
        

        /// <summary>
        /// Gets or sets the LicLicenseLicenseCode property.
        /// </summary>
        public string LicLicenseLicenseCode { get; set; }
        

        /// <summary>
        /// Gets or sets the LicenseParameter property.
        /// </summary>
        public string LicenseParameter { get; set; }


        /// <summary>
        /// Gets or sets the LicLicenseLicense property.
        /// </summary>
        public string LicLicenseLicense { get; set; }


        /// <summary>
        /// Gets or sets the LicLicenseSerial property.
        /// </summary>
        public string LicLicenseSerial { get; set; }


        /// <summary>
        /// Gets or sets the LicLicensePassword property.
        /// </summary>
        public string LicLicensePassword { get; set; }
        

        /// <summary>
        /// Gets or sets the LicLicenseDateStartDd property.
        /// </summary>
        public DateTime LicLicenseDateStartDd { get; set; }
        

        /// <summary>
        /// Gets or sets the LicLicenseDateEndDd property.
        /// </summary>
        public DateTime LicLicenseDateEndDd { get; set; }
        

        /// <summary>
        /// Gets or sets the LicLicenseIdThird property.
        /// </summary>
        public int LicLicenseIdThird { get; set; }
        

        /// <summary>
        /// Gets or sets the LicLicenseIdCatalog property.
        /// </summary>
        public int LicLicenseIdCatalog { get; set; }
        

        /// <summary>
        /// Gets or sets the LicLicenseCmm property.
        /// </summary>
        public string LicLicenseCmm { get; set; }
        

        /// <summary>
        /// Gets or sets the IdParameter property.
        /// </summary>
        public int IdParameter { get; set; }
        

        /// <summary>
        /// Gets or sets the LicParameterParameterCode property.
        /// </summary>
        public string LicParameterParameterCode { get; set; }
        

        /// <summary>
        /// Gets or sets the LicParameterParameter property.
        /// </summary>
        public string LicParameterParameter { get; set; }


        /// <summary>
        /// Gets or sets the LicParameterDescription property.
        /// </summary>
        public string LicParameterDescription { get; set; }


        /// <summary>
        /// Gets or sets the LicParameterCmm property.
        /// </summary>
        public string LicParameterCmm { get; set; }
        

        /// <summary>
        /// Gets or sets the Value property.
        /// </summary>
        public string Value { get; set; }


        /// <summary>
        /// Gets or sets the IsPartSerial property.
        /// </summary>
        public bool IsPartSerial { get; set; }
        

        /// <summary>
        /// Gets or sets the Cmm property.
        /// </summary>
        public string Cmm { get; set; }


        /// <summary>
        /// Gets or sets the Multicompany property.
        /// </summary>
        public string Multicompany { get; set; }


        #endregion

        /* End Region Properties */
    }

}
