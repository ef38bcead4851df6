/*
 * Settable properties without logic. HasWarranty and DaysWarranty are independent nullables, so
 * nothing stops DaysWarranty being set while HasWarranty is false or null.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Object for table GenTypeService
    /// </summary>
    public class GenTypeServiceObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string TypeServiceCode { get; set; }
        /// <summary>
        /// TypeService starts as null via null!.
        /// </summary>
        public string TypeService { get; set; } = null!;
        public bool? HasWarranty { get; set; }
        public int? DaysWarranty { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public string Cmm { get; set; }
    }
}
