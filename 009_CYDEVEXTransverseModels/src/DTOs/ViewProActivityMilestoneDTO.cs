/*
 * Represents an activity-milestone pairing in a short and a long flat form with no logic. Both
 * carry IdMilestone and IdActivity with their codes and texts. The long form also copies milestone
 * and activity columns under the ProMilestone and ProActivity prefixes.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewProActivityMilestoneBaseDTO
    {
        public int Id { get; set; }

        public int IdMilestone { get; set; }

        public string ProMilestoneMilestoneCode { get; set; }

        public int IdActivity { get; set; }

        public string ProActivityActivityCode { get; set; }

        public string Cmm { get; set; }

        public string ActivityMilestone { get; set; } = null;

        public string ProMilestoneMilestone { get; set; } = null;

        public string ProActivityActivity { get; set; } = null;

    }

    /// <summary>
    /// Holds every member of the base class plus the extra prefixed columns. Because it is a
    /// separate class, a change to a shared property must be repeated in the base by hand.
    /// </summary>
    public class ViewProActivityMilestoneDTO
    {
        public int Id { get; set; }

        public int IdMilestone { get; set; }

        public string ProMilestoneMilestoneCode { get; set; }

        /// <summary>
        /// Plain int key, so an unset value reads as 0.
        /// </summary>
        public int ProMilestoneIdDocumentProject { get; set; }

        public string ProMilestoneCmm { get; set; }

        public int IdActivity { get; set; }

        public string ProActivityActivityCode { get; set; }

        /// <summary>
        /// The six activity dates are non-nullable and read as DateTime.MinValue when unset.
        /// </summary>
        public DateTime ProActivityStartdatePlanned { get; set; }

        public DateTime ProActivityStartdateProjected { get; set; }

        public DateTime ProActivityDateStartReal { get; set; }

        public DateTime ProActivityDateTerminationPlanned { get; set; }

        public DateTime ProActivityDateTerminationProjected { get; set; }

        public DateTime ProActivityDateTerminationReal { get; set; }

        public string ProActivityCmm { get; set; }

        public string Cmm { get; set; }

        public string ActivityMilestone { get; set; } = null;

        public string ProMilestoneMilestone { get; set; } = null;

        public string ProActivityActivity { get; set; } = null;

        public string ProActivityDescriptionDetailed { get; set; } = null;

        public string ProActivityDuration { get; set; } = null;

    }
}
