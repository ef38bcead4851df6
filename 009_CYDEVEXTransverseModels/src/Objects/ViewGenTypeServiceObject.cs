/*
 * Same members as ViewGenTypeServiceBaseObject. There is no Id key to another record, so no linked
 * fields are added.
 */
using AutoMapper;
using CYDEVEX.Transverse.Models;
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewGenTypeServiceObject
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
        public bool? HasWarranty { get; set; }
        /// <summary>
        /// int? keeps "not given" (null) apart from a warranty of 0 days.
        /// </summary>
        public int? DaysWarranty { get; set; }
        public string Multicompany { get; set; } = null;
        public string Cmm { get; set; }
    }
}
