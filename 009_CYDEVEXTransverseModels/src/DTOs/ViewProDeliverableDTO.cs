/*
 * Two deliverable property bags whose members match one for one. Each holds a code, planned,
 * projected and real dates, an external flag, and planned and real percentage and value pairs. No
 * code derives a percentage from a value or the reverse.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewProDeliverableBaseDTO
    {
        public int Id { get; set; }

        public string DeliverableCode { get; set; }

        public DateTime DatePlanned { get; set; }

        public DateTime DateProjected { get; set; }

        public DateTime DateReal { get; set; }

        public bool IsExternal { get; set; }

        public double PercentagePlanned { get; set; }

        /// <summary>
        /// ValuePlanned and ValueReal are ints, so storing a computed fractional amount needs an
        /// explicit cast, which drops the fraction.
        /// </summary>
        public int ValuePlanned { get; set; }

        public double PercentageReal { get; set; }

        public int ValueReal { get; set; }

        public string Cmm { get; set; }

        public string Deliverable { get; set; } = null;

        public string Name { get; set; } = null;

        public string Product { get; set; } = null;

    }

    /// <summary>
    /// Has the same members as the base form, but the classes are distinct types with no
    /// inheritance between them.
    /// </summary>
    public class ViewProDeliverableDTO
    {
        public int Id { get; set; }

        public string DeliverableCode { get; set; }

        public DateTime DatePlanned { get; set; }

        public DateTime DateProjected { get; set; }

        public DateTime DateReal { get; set; }

        public bool IsExternal { get; set; }

        public double PercentagePlanned { get; set; }

        public int ValuePlanned { get; set; }

        public double PercentageReal { get; set; }

        public int ValueReal { get; set; }

        public string Cmm { get; set; }

        public string Deliverable { get; set; } = null;

        public string Name { get; set; } = null;

        public string Product { get; set; } = null;

    }
}
