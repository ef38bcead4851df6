/*
 * Carries one stage record as a flat bag of auto-properties with no methods, so it holds data only
 * and does no validation. Planned dates are non-nullable while projected and real dates are
 * nullable. Each date appears twice, once with the Dd suffix and once without, and the class keeps
 * no link between the two copies.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewProStageObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string StageCode { get; set; } = null!;
        /// <summary>
        /// Non-nullable, so an unset value reads as DateTime.MinValue rather than null; nothing
        /// here checks it against DateEndPlannedDd or requires start to come before end.
        /// </summary>
        public DateTime DateStartPlannedDd { get; set; }
        public DateTime? DateStartProjectedDd { get; set; }
        public DateTime? DateStartRealDd { get; set; }
        public DateTime DateEndPlannedDd { get; set; }
        public DateTime? DateEndProjectedDd { get; set; }
        public DateTime? DateEndRealDd { get; set; }
        public int? Order { get; set; }
        public int? Filled { get; set; }
        public double? PercentageBudget { get; set; }
        public decimal? ValueBudget { get; set; }
        public DateTime DateStartPlanned { get; set; }
        public DateTime? DateStartProjected { get; set; }
        public DateTime? DateStartReal { get; set; }
        public DateTime DateEndPlanned { get; set; }
        public DateTime? DateEndProjected { get; set; }
        public DateTime? DateEndReal { get; set; }
        public string Cmm { get; set; } = null!;

        //dependences
        public string Stage { get; set; } = null!;
        public string Description { get; set; } = null!;
        public string Multicompany { get; set; } = null!;
    }
}
