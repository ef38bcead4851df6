/*
 * Data holder with no logic. DateStartDd and DateEndDd are independent, so nothing here keeps
 * start before end or tests any date against them.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Object for table LicLicense
    /// </summary>
    public class LicLicenseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string LicenseCode { get; set; }
        /// <summary>
        /// License, Serial and Password start as null through null!, despite the non-nullable type.
        /// </summary>
        public string License { get; set; } = null!;
        public string Serial { get; set; } = null!;
        public string Password { get; set; } = null!;
        public DateTime DateStartDd { get; set; }
        public DateTime DateEndDd { get; set; }
        /// <summary>
        /// IdThird and IdCatalog are plain ints that default to 0 and are not checked here.
        /// </summary>
        public int IdThird { get; set; }
        public int IdCatalog { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public string Cmm { get; set; }
    }
}
