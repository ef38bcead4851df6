/*
 * Carries a predecessor relation between two activities, an origin and a destination, in a brief
 * and a detailed shape. Each side has its own Id, code and text. The detailed shape repeats the
 * activity column set twice, once under ProActivityOrigin and once under ProActivityDestination.
 * Nothing in either class checks that the two ids differ or that any dates are in order.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewProActivityPredecessorBaseDTO
    {
        public int Id { get; set; }

        public string ActivityPredecessorCode { get; set; }

        /// <summary>
        /// The Origin and Destination groups are parallel. Each origin field has a destination
        /// counterpart of the same type, so a mapping that fills one side needs the matching
        /// assignments for the other.
        /// </summary>
        public int IdActivityOrigin { get; set; }

        public string ProActivityOriginActivityCode { get; set; }

        public int IdActivityDestination { get; set; }

        public string ProActivityDestinationActivityCode { get; set; }

        public string Cmm { get; set; }

        public string ActivityPredecessor { get; set; } = null;

        public string ProActivityOriginActivity { get; set; } = null;

        public string ProActivityDestinationActivity { get; set; } = null;

    }

    /// <summary>
    /// Contains all base members plus both sides' dates, Cmm, description and duration. No
    /// inheritance links it to ViewProActivityPredecessorBaseDTO.
    /// </summary>
    public class ViewProActivityPredecessorDTO
    {
        public int Id { get; set; }

        public string ActivityPredecessorCode { get; set; }

        public int IdActivityOrigin { get; set; }

        public string ProActivityOriginActivityCode { get; set; }

        /// <summary>
        /// Origin dates are non-nullable, so an unset date is DateTime.MinValue rather than null.
        /// </summary>
        public DateTime ProActivityOriginStartdatePlanned { get; set; }

        public DateTime ProActivityOriginStartdateProjected { get; set; }

        public DateTime ProActivityOriginDateStartReal { get; set; }

        public DateTime ProActivityOriginDateTerminationPlanned { get; set; }

        public DateTime ProActivityOriginDateTerminationProjected { get; set; }

        public DateTime ProActivityOriginDateTerminationReal { get; set; }

        public string ProActivityOriginCmm { get; set; }

        /// <summary>
        /// The destination block mirrors the origin block above, field for field and type for type.
        /// </summary>
        public int IdActivityDestination { get; set; }

        public string ProActivityDestinationActivityCode { get; set; }

        public DateTime ProActivityDestinationStartdatePlanned { get; set; }

        public DateTime ProActivityDestinationStartdateProjected { get; set; }

        public DateTime ProActivityDestinationDateStartReal { get; set; }

        public DateTime ProActivityDestinationDateTerminationPlanned { get; set; }

        public DateTime ProActivityDestinationDateTerminationProjected { get; set; }

        public DateTime ProActivityDestinationDateTerminationReal { get; set; }

        public string ProActivityDestinationCmm { get; set; }

        public string Cmm { get; set; }

        public string ActivityPredecessor { get; set; } = null;

        public string ProActivityOriginActivity { get; set; } = null;

        public string ProActivityOriginDescriptionDetailed { get; set; } = null;

        public string ProActivityOriginDuration { get; set; } = null;

        public string ProActivityDestinationActivity { get; set; } = null;

        public string ProActivityDestinationDescriptionDetailed { get; set; } = null;

        public string ProActivityDestinationDuration { get; set; } = null;

    }
}
