/*
 * Two plain property classes carry milestone rows. The Base variant holds the milestone's own
 * columns plus the code, number, project, prefix and identifier of its linked document project.
 * The full variant repeats those and adds the rest of that project's columns as flat properties
 * with a DocDocumentProject prefix. Neither class has behaviour, validation or a link to the
 * other, so any mapping between them copies the shared properties by name. Value-type properties
 * fall back to 0, false or DateTime.MinValue when unset, while nullable ones can stay null.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewProMilestoneBaseDTO
    {
        public int Id { get; set; }
        public string MilestoneCode { get; set; }
        /// <summary>
        /// IdDocumentProject is a non-nullable int, so a milestone built without a project reads 0
        /// here rather than null. The project's code and number are carried beside it as separate
        /// properties.
        /// </summary>
        public int IdDocumentProject { get; set; }
        public string DocDocumentProjectDocumentCode { get; set; }
        public int DocDocumentProjectDocumentNumber { get; set; }
        public string Cmm { get; set; }
        /// <summary>
        /// The explicit null matches the default every string property gets, so Milestone and the
        /// project text fields behave the same as the strings without an initializer.
        /// </summary>
        public string Milestone { get; set; } = null;
        public string DocDocumentProjectDocumentProject { get; set; } = null;
        public string DocDocumentProjectPrefix { get; set; } = null;
        public string DocDocumentProjectIdentifier { get; set; } = null;
    }
    public class ViewProMilestoneDTO
    {
        public int Id { get; set; }
        public string MilestoneCode { get; set; }
        public int IdDocumentProject { get; set; }
        /// <summary>
        /// Both dates are non-nullable, so a project row with no date still reads
        /// DateTime.MinValue, and a missing date cannot be told apart from that value without other
        /// data.
        /// </summary>
        public DateTime DocDocumentProjectDateStartDear { get; set; }
        public DateTime DocDocumentProjectDateEndDear { get; set; }
        public string DocDocumentProjectDescription { get; set; }
        /// <summary>
        /// Budget is the only nullable amount and is a decimal, while the totals below are double.
        /// A new instance therefore has a null Budget but a Subtotal of 0.0, so an absent budget
        /// and a zero subtotal look different.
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
        /// <summary>
        /// The Planned amounts mirror the Subtotal, Discount, Iva, Total and Cost properties above,
        /// and the class does nothing to keep the two sets in step.
        /// </summary>
        public double DocDocumentProjectSubtotalPlanned { get; set; }
        public double DocDocumentProjectDiscountPlanned { get; set; }
        public double DocDocumentProjectIvaPlanned { get; set; }
        public double DocDocumentProjectTotalPlanned { get; set; }
        public double DocDocumentProjectCostPlanned { get; set; }
        public int DocDocumentProjectIdUserAssigned { get; set; }
        public int DocDocumentProjectIdUserInUse { get; set; }
        public string DocDocumentProjectCmm1 { get; set; }
        public string Cmm { get; set; }
        public string Milestone { get; set; } = null;
        public string DocDocumentProjectDocumentProject { get; set; } = null;
        public string DocDocumentProjectName { get; set; } = null;
        public string DocDocumentProjectPrefix { get; set; } = null;
        public string DocDocumentProjectIdentifier { get; set; } = null;
    }
}
