/*
 * Holds one fee range record flattened with many columns of the fee it points to, each prefixed
 * CatFee and keyed by IdFee; the base shape carries only CatFeeFeeCode. It has no behaviour:
 * ranges, prices and the copied fee columns are stored as set, and nothing keeps the CatFee values
 * in step with IdFee.
 */
using System;
using AutoMapper;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewCatFeeRangeObject 
    {
        public ViewCatFeeRangeObject() { }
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
        /// <summary>
        /// The range's own Price is double? while CatFeePrice is decimal, so the two cannot be
        /// added or compared without an explicit cast. A null Price is distinct from 0.
        /// </summary>
        public double? Price { get; set; }
        public int IdFee { get; set; }
        public string Cmm { get; set; }
        public string CatFeeFeeCode { get; set; }
        public bool? CatFeeIncludesSpareparts { get; set; }
        public bool? CatFeeExternal { get; set; }
        public bool? CatFeeWorkshop { get; set; }
        public decimal CatFeePrice { get; set; }
        public bool CatFeeValueByUnit { get; set; }
        public double? CatFeeMinimum { get; set; }
        public int? CatFeeStrategy { get; set; }
        public int CatFeePriority { get; set; }
        public int CatFeeIdBrand { get; set; }
        public int CatFeeIdJobtitle { get; set; }
        public int CatFeeIdTypeService { get; set; }
        public int CatFeeIdFamily { get; set; }
        public int CatFeeIdAttribute { get; set; }
        public int CatFeeIdZone { get; set; }
        public int CatFeeIdCatalogEquipment { get; set; }
        public string CatFeeCmm { get; set; }

        /// <summary>
        /// These text strings start null, which is the same as the string default.
        /// </summary>
        public string FeeRange { get; set; } = null;
        public string CatFeeFee { get; set; } = null;
        public string Multicompany { get; set; } = null;
    }
}
