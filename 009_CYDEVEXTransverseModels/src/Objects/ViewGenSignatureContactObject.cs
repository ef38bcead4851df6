/*
 * Extends the fields of ViewGenSignatureContactBaseObject with more TerContact columns, such as
 * phone, email, address and job-title links. All members are plain auto-properties. The TerContact
 * values stay as the filler set them, even if IdContact changes later.
 */
using AutoMapper;
using CYDEVEX.Transverse.Models;
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewGenSignatureContactObject
    {
        public int Id { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string Uid { get; set; }
        public string SignatureContactCode { get; set; }
        public string SignatureContact { get; set; } = null;
        public int IdContact { get; set; }
        public string TerContactContactCode { get; set; }
        public string TerContactContact { get; set; } = null;
        public string TerContactFax { get; set; }
        public string TerContactPhone { get; set; } = null;
        public string TerContactEmail { get; set; }
        public string TerContactAddress { get; set; }
        public string TerContactPhoneMobile { get; set; }
        public int TerContactIdThird { get; set; }
        public int TerContactIdUser { get; set; }
        public string TerContactJobtitle { get; set; }
        /// <summary>
        /// TerContactCodeAccess belongs to the TerContact group and is separate from AccessCode
        /// further down, which belongs to this signature row.
        /// </summary>
        public string TerContactCodeAccess { get; set; }
        public int? TerContactIdJobtitleContact { get; set; }
        public bool TerContactAccessAlive { get; set; }
        /// <summary>
        /// Nullable, like TerContactIdJobtitleContact above, which may also be null.
        /// </summary>
        public int? TerContactTerJobtitleContactIdUserModifier { get; set; }
        public int? TerContactTerJobtitleContactIdUserCreator { get; set; }
        public string TerContactCmm { get; set; }
        public byte[] Binaryfile { get; set; }
        public DateTime DateDh { get; set; }
        public string AccessCode { get; set; } = null;
        public string Multicompany { get; set; } = null;
        public string Cmm { get; set; }
    }
}
