/*
 * Holds three kinds of schedule rows, each in a Base and a full class. For schedule executors and
 * schedule jobs, the Base and full classes declare the same four properties. For schedule
 * projects, the Base variant keeps the weekly day fields plus the linked document project's id,
 * code, number, prefix and identifier. The full variant adds the other project columns as flat
 * DocDocumentProject properties. All six are data-only classes with no shared base type, so
 * converting between forms copies the matching property names.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// ViewProScheduleExecutorsBaseDTO and ViewProScheduleExecutorsDTO match property for property,
    /// so either can be filled from the other without loss.
    /// </summary>
    public class ViewProScheduleExecutorsBaseDTO
    {
        public int Id { get; set; }
        public string ScheduleExecutorsCode { get; set; }
        public string Cmm { get; set; }
        public string ScheduleExecutors { get; set; } = null;
    }
    /// <summary>
    /// The schedule-job pair follows the same pattern, with identical Id, ScheduleJobCode, Cmm and
    /// ScheduleJob properties in both classes.
    /// </summary>
    public class ViewProScheduleJobBaseDTO
    {
        public int Id { get; set; }
        public string ScheduleJobCode { get; set; }
        public string Cmm { get; set; }
        public string ScheduleJob { get; set; } = null;
    }
    public class ViewProScheduleProjectBaseDTO
    {
        public int Id { get; set; }
        public string ScheduleProjectCode { get; set; }
        /// <summary>
        /// IdDocumentProject is a plain int, so a schedule with no project reads 0 here; the code
        /// and number beside it are set separately.
        /// </summary>
        public int IdDocumentProject { get; set; }
        public string DocDocumentProjectDocumentCode { get; set; }
        public int DocDocumentProjectDocumentNumber { get; set; }
        /// <summary>
        /// Each weekday and Holidays is a free string, and the class imposes no format or range, so
        /// any text can be stored in it.
        /// </summary>
        public string Monday { get; set; }
        public string Tuesday { get; set; }
        public string Wednesday { get; set; }
        public string Thursday { get; set; }
        public string Friday { get; set; }
        public string Saturday { get; set; }
        public string Sunday { get; set; }
        public string Holidays { get; set; }
        public string Cmm { get; set; }
        public string ScheduleProject { get; set; } = null;
        public string DocDocumentProjectDocumentProject { get; set; } = null;
        public string DocDocumentProjectPrefix { get; set; } = null;
        public string DocDocumentProjectIdentifier { get; set; } = null;
    }
    public class ViewProScheduleExecutorsDTO
    {
        public int Id { get; set; }
        public string ScheduleExecutorsCode { get; set; }
        public string Cmm { get; set; }
        public string ScheduleExecutors { get; set; } = null;
    }
    public class ViewProScheduleJobDTO
    {
        public int Id { get; set; }
        public string ScheduleJobCode { get; set; }
        public string Cmm { get; set; }
        public string ScheduleJob { get; set; } = null;
    }
    public class ViewProScheduleProjectDTO
    {
        public int Id { get; set; }
        public string ScheduleProjectCode { get; set; }
        public int IdDocumentProject { get; set; }
        public DateTime DocDocumentProjectDateStartDear { get; set; }
        public DateTime DocDocumentProjectDateEndDear { get; set; }
        public string DocDocumentProjectDescription { get; set; }
        /// <summary>
        /// DocDocumentProjectBudget is a nullable decimal while the amounts below are double, so a
        /// new instance has a null budget but totals of 0.0.
        /// </summary>
        public decimal? DocDocumentProjectBudget { get; set; }
        public string DocDocumentProjectCmm { get; set; }
        public string DocDocumentProjectDocumentCode { get; set; }
        public int DocDocumentProjectDocumentNumber { get; set; }
        public double DocDocumentProjectSubtotal { get; set; }
        public double DocDocumentProjectDiscount { get; set; }
        public double DocDocumentProjectIva { get; set; }
        public double DocDocumentProjectTotal { get; set; }
        public double DocDocumentProjectCost { get; set; }
        public double DocDocumentProjectCosteffectiveness { get; set; }
        public double DocDocumentProjectTrm { get; set; }
        /// <summary>
        /// These four project dates are non-nullable and read DateTime.MinValue when unset, unlike
        /// the schedule's own day strings, which read null.
        /// </summary>
        public DateTime DocDocumentProjectDateDh { get; set; }
        public DateTime DocDocumentProjectDateSuggestedDh { get; set; }
        public DateTime DocDocumentProjectDateClosingDd { get; set; }
        public DateTime DocDocumentProjectDateLimitDh { get; set; }
        public int DocDocumentProjectIdSubtypeDocument { get; set; }
        public int DocDocumentProjectIdThirdClient { get; set; }
        public int DocDocumentProjectIdDocument { get; set; }
        public int DocDocumentProjectIdThirdSupplier { get; set; }
        public int DocDocumentProjectIdPriorityDocument { get; set; }
        public int DocDocumentProjectIdCurrency { get; set; }
        public int DocDocumentProjectIdStateTypeDocument { get; set; }
        public int DocDocumentProjectIdReasonstate { get; set; }
        public double DocDocumentProjectSubtotalPlanned { get; set; }
        public double DocDocumentProjectDiscountPlanned { get; set; }
        public double DocDocumentProjectIvaPlanned { get; set; }
        public double DocDocumentProjectTotalPlanned { get; set; }
        public double DocDocumentProjectCostPlanned { get; set; }
        public int DocDocumentProjectIdUserAssigned { get; set; }
        public int DocDocumentProjectIdUserInUse { get; set; }
        public string DocDocumentProjectCmm1 { get; set; }
        /// <summary>
        /// The full class repeats the eight schedule strings from the Base class with the same
        /// names, so a copy by name carries them across.
        /// </summary>
        public string Monday { get; set; }
        public string Tuesday { get; set; }
        public string Wednesday { get; set; }
        public string Thursday { get; set; }
        public string Friday { get; set; }
        public string Saturday { get; set; }
        public string Sunday { get; set; }
        public string Holidays { get; set; }
        public string Cmm { get; set; }
        public string ScheduleProject { get; set; } = null;
        public string DocDocumentProjectDocumentProject { get; set; } = null;
        public string DocDocumentProjectName { get; set; } = null;
        public string DocDocumentProjectPrefix { get; set; } = null;
        public string DocDocumentProjectIdentifier { get; set; } = null;
    }
}
