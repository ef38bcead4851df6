/*
 * Holds a single record's id, code, name and Cmm as public auto-properties with no logic.
 * ViewSynTypeAuthenticationDTO declares the same four properties but is a separate class, not a
 * subclass.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Class DTO ViewSynTypeAuthenticationBaseDTO
    /// </summary>
    public class ViewSynTypeAuthenticationBaseDTO
    {
        #region Propertys

        /// <summary>
        /// Id unique
        /// </summary>
        public int Id { get; set; }

        #region SynTypeAuthentication

        /// <summary>
        /// Code of SynTypeAuthentication
        /// </summary>
        public string TypeAuthenticationCode { get; set; }

#pragma warning disable CS8618 // Campo que no acepta valores NULL debe contener un valor distinto de NULL al salir del constructor. Considere la posibilidad de declararlo como Nullable.
        public string TypeAuthentication { get; set; } = null;
#pragma warning restore CS8618 // Campo que no acepta valores NULL debe contener un valor distinto de NULL al salir del constructor. Considere la posibilidad de declararlo como Nullable.
        /// <summary>
        /// No initializer, so null until assigned.
        /// </summary>
        public string Cmm { get; set; }
        #endregion 
        #endregion
    }
}
