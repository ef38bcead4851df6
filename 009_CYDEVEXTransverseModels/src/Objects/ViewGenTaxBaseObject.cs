/*
 * Tax row as plain properties: a code, a name, and a Value of type double?, so a tax with no value
 * set holds null rather than 0.
 */
using AutoMapper;
using CYDEVEX.Transverse.Models;
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewGenTaxBaseObject
    {
        public int Id { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string Uid { get; set; }
        public string TaxCode { get; set; }
        public string Tax { get; set; } = null;
        /// <summary>
        /// A double stores binary floating point, so a value such as 0.1 is kept only
        /// approximately.
        /// </summary>
        public double? Value { get; set; }
        public string Multicompany { get; set; } = null;
        public string Cmm { get; set; }
    }
}
