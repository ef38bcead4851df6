using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Class DTO ViewTaxObjectTaxBaseDTO
    /// </summary>
    public class ViewTaxObjectTaxBaseDTO
    {
        #region Propertys

        /// <summary>
        /// Id unique
        /// </summary>
        public int Id { get; set; }

        #region TaxObjectTax

        /// <summary>
        /// Code of TaxObjectTax
        /// </summary>
        public string ObjectTaxCode { get; set; }

        /// <summary>
        /// IdTableTax
        /// </summary>
        public int IdTableTax { get; set; }

        /// <summary>
        /// IdObjTax
        /// </summary>
        public int IdObjTax { get; set; }

        /// <summary>
        /// IdLevelTax
        /// </summary>
        public int IdLevelTax { get; set; }

        /// <summary>
        /// Foranea TaxLevelTax
        /// </summary>

        public string TaxLevelTaxLevelTaxCode { get; set; } = null;

#pragma warning disable CS8618 // Campo que no acepta valores NULL debe contener un valor distinto de NULL al salir del constructor. Considere la posibilidad de declararlo como Nullable.
        public string ObjectTax { get; set; } = null;
#pragma warning restore CS8618 // Campo que no acepta valores NULL debe contener un valor distinto de NULL al salir del constructor. Considere la posibilidad de declararlo como Nullable.
        /// <summary>
        /// The table name, which starts as null until it is mapped.
        /// </summary>
        public string Table { get; set; } = null;

        /// <summary>
        /// The name of the related level.
        /// </summary>
        public string TaxLevelTaxLevelTax { get; set; } = null;

        /// <summary>
        /// Order of TaxObjectTax
        /// </summary>
        public int Order { get; set; }

        /// <summary>
        /// Cmm of the object.
        /// </summary>
        public string Cmm { get; set; }
        #endregion 
        #endregion
    }
}
