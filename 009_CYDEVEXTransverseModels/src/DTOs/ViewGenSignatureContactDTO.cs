/*
 * Widens ViewGenSignatureContactBaseDTO with further TerContact columns, placed between
 * TerContactContactCode and DateDh, plus TerContactPhone at the end. The members shared with the
 * base keep the same names and types.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenSignatureContactDTO
    {
        public int Id { get; set; }
        public string SignatureContactCode { get; set; }
        public int IdContact { get; set; }
        public string TerContactContactCode { get; set; }
        public string TerContactFax { get; set; }
        public string TerContactEmail { get; set; }
        public string TerContactAddress { get; set; }
        public string TerContactPhoneMobile { get; set; }
        /// <summary>
        /// TerContactIdThird and TerContactIdUser are non-nullable and read 0 when unset.
        /// TerContactIdJobtitleContact and the two TerJobtitleContact user ids are nullable, so
        /// only those three can show a missing value as null.
        /// </summary>
        public int TerContactIdThird { get; set; }
        public int TerContactIdUser { get; set; }
        public string TerContactJobtitle { get; set; }
        public string TerContactCodeAccess { get; set; }
        public int? TerContactIdJobtitleContact { get; set; }
        public bool TerContactAccessAlive { get; set; }
        public int? TerContactTerJobtitleContactIdUserModifier { get; set; }
        public int? TerContactTerJobtitleContactIdUserCreator { get; set; }
        public string TerContactCmm { get; set; }
        public DateTime DateDh { get; set; }
        public string Cmm { get; set; }
        public string SignatureContact { get; set; } = null;
        public string TerContactContact { get; set; } = null;
        public string TerContactPhone { get; set; } = null;
        public string AccessCode { get; set; } = null;
    }
}
