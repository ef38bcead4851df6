/*
 * Service-type row holding a code, a name and warranty settings as nullable values, with no logic.
 */
using AutoMapper;
using CYDEVEX.Transverse.Models;
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewGenTypeServiceBaseObject
    {
        public int Id { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string Uid { get; set; }
        public string TypeServiceCode { get; set; }
        public string TypeService { get; set; } = null;
        /// <summary>
        /// HasWarranty and DaysWarranty are independent. Nothing here stops DaysWarranty from
        /// having a value while HasWarranty is false or null.
        /// </summary>
        public bool? HasWarranty { get; set; }
        public int? DaysWarranty { get; set; }
        public string Multicompany { get; set; } = null;
        public string Cmm { get; set; }
    }
}
