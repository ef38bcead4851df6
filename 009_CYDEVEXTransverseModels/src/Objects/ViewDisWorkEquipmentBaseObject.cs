/*
 * Plain property bag linking an IdWork and an IdEquipment with an AverageExpected figure, each key
 * followed by a few prefixed fields. ViewDisWorkEquipmentObject repeats all of it and adds the
 * remaining DisWork and EquEquipment fields.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewDisWorkEquipmentBaseObject
    {
        public ViewDisWorkEquipmentBaseObject() { }
        public int Id { get; set; }
        public string Uid { get; set; }
         public string Eid { get; set; }
         public int IdUserModifier { get; set; }
         public int IdUserCreator { get; set; }
         public DateTime DateModification { get; set; }
         public DateTime DateCreation { get; set; }
         public bool Active { get; set; }
        public string WorkEquipment { get; set; } = null;
        public int IdWork { get; set; }
        public string DisWorkWorkCode { get; set; }
        public string DisWorkWork { get; set; } = null;
        public int IdEquipment { get; set; }
        public string EquEquipmentEquipmentCode { get; set; }
        public string EquEquipmentEquipment { get; set; } = null;
        public string EquEquipmentEquipmentSerial { get; set; } = null;
        /// <summary>
        /// AverageExpected is a plain double, so an unset value reads as 0, not as missing.
        /// </summary>
        public double AverageExpected { get; set; }
        public string Cmm { get; set; }
        public string Multicompany { get; set; } = null;
    }
}
