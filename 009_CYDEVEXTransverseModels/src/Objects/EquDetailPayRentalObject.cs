/*
 * Plain data holder with public auto-properties and an empty constructor, so an instance starts at
 * defaults and is filled by setters or an object initializer.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class EquDetailPayRentalObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string DetailPayRentalCode { get; set; }
        /// <summary>
        /// Value is decimal while ValuePenaltyfee is double?, so combining them needs an explicit
        /// cast in either direction, e.g. (decimal)1.5 gives 1.5m.
        /// </summary>
        public decimal Value { get; set; }
        public double? Horometer { get; set; }
        public int IdPayRental { get; set; }
        public int IdEquipment { get; set; }
        public double? ValuePenaltyfee { get; set; }
        public bool Invoiced { get; set; }
        /// <summary>
        /// These nullable dates stay null when unset, unlike DateModification and DateCreation,
        /// which default to DateTime.MinValue (0001-01-01).
        /// </summary>
        public DateTime? DateInitialDd { get; set; }
        public DateTime? DateEndDd { get; set; }
        public int? IdDocument { get; set; }
        public int IdItemDocument { get; set; }
        public string Cmm { get; set; }

        public string DetailPayRental { get; set; } = null;
        public EquDetailPayRentalObject()
        {

        }
    }
}
