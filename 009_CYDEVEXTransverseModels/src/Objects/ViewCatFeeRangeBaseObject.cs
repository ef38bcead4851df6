/*
 * Holds one fee range record flattened with the code of the fee it points to: IdFee carries the
 * key and CatFeeFeeCode carries that fee's code. RangeStart, RangeEnd and Price are nullable
 * doubles, and nothing checks them, so RangeStart above RangeEnd, or all three null, is stored as
 * given.
 */
using System;
using AutoMapper;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewCatFeeRangeBaseObject 
    {
        public ViewCatFeeRangeBaseObject() { }
        public  int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string FeeRangeCode { get; set; }
        public double? RangeStart { get; set; }
        public double? RangeEnd { get; set; }
        public double? Price { get; set; }
        public int IdFee { get; set; }
        public string Cmm { get; set; }
        public string CatFeeFeeCode { get; set; }

        public string FeeRange { get; set; } = null;
        public string Multicompany { get; set; } = null;
    }
}
