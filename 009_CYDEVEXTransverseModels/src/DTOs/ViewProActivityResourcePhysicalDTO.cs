/*
 * Links a physical resource to an activity with an Amount. The short form holds the keys, codes
 * and texts. The long form adds the resource's cost, ownership flag, equipment and catalog ids and
 * the activity's dates. Both classes are plain settable properties with no checks.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewProActivityResourcePhysicalBaseDTO
    {
        public int Id { get; set; }

        /// <summary>
        /// Amount is an int with no range check, so zero or negative counts are stored exactly as
        /// given.
        /// </summary>
        public int Amount { get; set; }

        public int IdResourcePhysical { get; set; }

        public string ProResourcePhysicalResourcePhysicalCode { get; set; }

        public int IdActivity { get; set; }

        public string ProActivityActivityCode { get; set; }

        public string Cmm { get; set; }

        public string ActivityResourcePhysical { get; set; } = null;

        /// <summary>
        /// This Duration belongs to the link row itself and is separate from ProActivityDuration in
        /// the long form. It is text rather than a number.
        /// </summary>
        public string Duration { get; set; } = null;

        public string ProResourcePhysicalResourcePhysical { get; set; } = null;

        public string ProActivityActivity { get; set; } = null;

    }

    /// <summary>
    /// Repeats each base member unchanged and adds the ProResourcePhysical and ProActivity columns,
    /// without deriving from the base class.
    /// </summary>
    public class ViewProActivityResourcePhysicalDTO
    {
        public int Id { get; set; }

        public int Amount { get; set; }

        public int IdResourcePhysical { get; set; }

        public string ProResourcePhysicalResourcePhysicalCode { get; set; }

        /// <summary>
        /// Cost is a double. No property multiplies it by Amount, so any total is left to the
        /// caller.
        /// </summary>
        public double ProResourcePhysicalCost { get; set; }

        /// <summary>
        /// Plain bool, so an unset flag reads as false.
        /// </summary>
        public bool ProResourcePhysicalIsOwn { get; set; }

        public int ProResourcePhysicalIdEquipment { get; set; }

        public int ProResourcePhysicalIdCatalog { get; set; }

        public string ProResourcePhysicalCmm { get; set; }

        public int IdActivity { get; set; }

        public string ProActivityActivityCode { get; set; }

        public DateTime ProActivityStartdatePlanned { get; set; }

        public DateTime ProActivityStartdateProjected { get; set; }

        public DateTime ProActivityDateStartReal { get; set; }

        public DateTime ProActivityDateTerminationPlanned { get; set; }

        public DateTime ProActivityDateTerminationProjected { get; set; }

        public DateTime ProActivityDateTerminationReal { get; set; }

        public string ProActivityCmm { get; set; }

        public string Cmm { get; set; }

        public string ActivityResourcePhysical { get; set; } = null;

        public string Duration { get; set; } = null;

        public string ProResourcePhysicalResourcePhysical { get; set; } = null;

        public string ProResourcePhysicalUnitTime { get; set; } = null;

        public string ProActivityActivity { get; set; } = null;

        public string ProActivityDescriptionDetailed { get; set; } = null;

        public string ProActivityDuration { get; set; } = null;

    }
}
