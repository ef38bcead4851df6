/*
 * Holds one flattened row that joins a project stage with its document project: first the stage's
 * schedule, order and budget columns under the ProStage prefix, then the project's columns under
 * the DocDocumentProject prefix. The class has only auto-properties, so it neither computes nor
 * checks anything; values arrive and leave exactly as set. The System import supplies DateTime for
 * the many schedule fields, most of which are nullable.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Representa un DTO (Objeto de Transferencia de Datos) para la vista de ViewDocDocumentProjectStage
    /// que contiene datos relacionados con ViewDocDocumentProjectStage.
    /// </summary>
    public class ViewDocDocumentProjectStageDTO
    {
        // --- Propiedades de la vista de VIEW ---
        public int Id { get; set; }
        /// <summary>
        /// As in the other view DTOs, the null initializer matches the default a string already
        /// has.
        /// </summary>
        public string DocumentProjectStage { get; set; } = null;
        public int IdStage { get; set; }
        public string ProStageStageCode { get; set; }
        public string ProStageStage { get; set; } = null;
        public string ProStageDescription { get; set; } = null;
        /// <summary>
        /// Only the planned start and end dates are non-nullable; the projected and real dates may
        /// be null, so a stage can carry a plan with no projected or real date.
        /// </summary>
        public DateTime ProStageDateStartPlannedDd { get; set; }
        public DateTime? ProStageDateStartProjectedDd { get; set; }
        public DateTime? ProStageDateStartRealDd { get; set; }
        public DateTime ProStageDateEndPlannedDd { get; set; }
        public DateTime? ProStageDateEndProjectedDd { get; set; }
        public DateTime? ProStageDateEndRealDd { get; set; }
        /// <summary>
        /// Order and Filled are nullable ints, so a reader sorting stages by order must account for
        /// null; LINQ OrderBy on int? places nulls before every value.
        /// </summary>
        public int? ProStageOrder { get; set; }
        public int? ProStageFilled { get; set; }
        /// <summary>
        /// The percentage is a nullable double and the value a nullable decimal, and neither is
        /// derived from the other: 25 percent of a 1000 budget is not turned into 250 by this
        /// class.
        /// </summary>
        public double? ProStagePercentageBudget { get; set; }
        public decimal? ProStageValueBudget { get; set; }
        /// <summary>
        /// This second group repeats the date names without the Dd suffix; each is a separate
        /// property, so setting one never updates its Dd counterpart.
        /// </summary>
        public DateTime ProStageDateStartPlanned { get; set; }
        public DateTime? ProStageDateStartProjected { get; set; }
        public DateTime? ProStageDateStartReal { get; set; }
        public DateTime ProStageDateEndPlanned { get; set; }
        public DateTime? ProStageDateEndProjected { get; set; }
        public DateTime? ProStageDateEndReal { get; set; }
        public string ProStageCmm { get; set; }
        public int IdDocumentProject { get; set; }
        public string DocDocumentProjectDocumentProject { get; set; } = null;
        public string DocDocumentProjectName { get; set; } = null;
        /// <summary>
        /// The project's own start and end dates are non-nullable, so unset ones read as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime DocDocumentProjectDateStartDear { get; set; }
        public DateTime DocDocumentProjectDateEndDear { get; set; }
        public string DocDocumentProjectDescription { get; set; }
        /// <summary>
        /// Budget is decimal? while the project amounts below are double, so arithmetic mixing them
        /// requires an explicit cast.
        /// </summary>
        public decimal? DocDocumentProjectBudget { get; set; }
        public string DocDocumentProjectCmm { get; set; }
        public string DocDocumentProjectPrefix { get; set; } = null;
        public string DocDocumentProjectDocumentCode { get; set; }
        public int DocDocumentProjectDocumentNumber { get; set; }
        public string DocDocumentProjectIdentifier { get; set; } = null;
        /// <summary>
        /// These doubles are stored as given; Total is not recomputed from Subtotal, Discount and
        /// Iva.
        /// </summary>
        public double DocDocumentProjectSubtotal { get; set; }
        public double DocDocumentProjectDiscount { get; set; }
        public double DocDocumentProjectIva { get; set; }
        public double DocDocumentProjectTotal { get; set; }
        public double DocDocumentProjectCost { get; set; }
        public double DocDocumentProjectCosteffectiveness { get; set; }
        public double DocDocumentProjectTrm { get; set; }
        public DateTime DocDocumentProjectDateDh { get; set; }
        public DateTime DocDocumentProjectDateSuggestedDh { get; set; }
        public DateTime DocDocumentProjectDateClosingDd { get; set; }
        public DateTime DocDocumentProjectDateLimitDh { get; set; }
        /// <summary>
        /// Each linked record appears only as an int id that defaults to 0 when unset, with no code
        /// or name strings alongside.
        /// </summary>
        public int DocDocumentProjectIdSubtypeDocument { get; set; }
        public int DocDocumentProjectIdThirdClient { get; set; }
        public int DocDocumentProjectIdDocument { get; set; }
        public int DocDocumentProjectIdThirdSupplier { get; set; }
        public int DocDocumentProjectIdPriorityDocument { get; set; }
        public int DocDocumentProjectIdCurrency { get; set; }
        public int DocDocumentProjectIdStateTypeDocument { get; set; }
        public int DocDocumentProjectIdReasonstate { get; set; }
        /// <summary>
        /// Planned amounts are independent of the actual amounts above.
        /// </summary>
        public double DocDocumentProjectSubtotalPlanned { get; set; }
        public double DocDocumentProjectDiscountPlanned { get; set; }
        public double DocDocumentProjectIvaPlanned { get; set; }
        public double DocDocumentProjectTotalPlanned { get; set; }
        public double DocDocumentProjectCostPlanned { get; set; }
        public int DocDocumentProjectIdUserAssigned { get; set; }
        public int DocDocumentProjectIdUserInUse { get; set; }
        public string DocDocumentProjectCmm1 { get; set; }
        /// <summary>
        /// The row's own Cmm is distinct from ProStageCmm and the two DocDocumentProject Cmm
        /// columns.
        /// </summary>
        public string Cmm { get; set; }
    }

}
