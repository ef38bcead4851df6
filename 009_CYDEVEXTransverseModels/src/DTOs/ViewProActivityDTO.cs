/*
 * Two property bags for activity rows, with identical member names and types and no behavior. Each
 * activity carries planned, projected and real start and termination dates, all non-nullable, so a
 * missing date appears as DateTime.MinValue instead of null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewProActivityBaseDTO
    {
        public int Id { get; set; }

        public string ActivityCode { get; set; }

        public DateTime StartdatePlanned { get; set; }

        public DateTime StartdateProjected { get; set; }

        public DateTime DateStartReal { get; set; }

        public DateTime DateTerminationPlanned { get; set; }

        public DateTime DateTerminationProjected { get; set; }

        public DateTime DateTerminationReal { get; set; }

        public string Cmm { get; set; }

        public string Activity { get; set; } = null;

        public string DescriptionDetailed { get; set; } = null;

        /// <summary>
        /// Duration is text, not a number or TimeSpan, so a caller that does arithmetic with it has
        /// to parse it first.
        /// </summary>
        public string Duration { get; set; } = null;

    }

    /// <summary>
    /// Has the same members as ViewProActivityBaseDTO, but the two are distinct types, so one
    /// cannot be assigned to the other without copying each property.
    /// </summary>
    public class ViewProActivityDTO
    {
        public int Id { get; set; }

        public string ActivityCode { get; set; }

        public DateTime StartdatePlanned { get; set; }

        public DateTime StartdateProjected { get; set; }

        public DateTime DateStartReal { get; set; }

        public DateTime DateTerminationPlanned { get; set; }

        public DateTime DateTerminationProjected { get; set; }

        public DateTime DateTerminationReal { get; set; }

        public string Cmm { get; set; }

        public string Activity { get; set; } = null;

        public string DescriptionDetailed { get; set; } = null;

        public string Duration { get; set; } = null;

    }
}
