/*
 * Holds one detail-clearance record as a plain property bag with no logic of its own. It carries
 * an integer Id, the Uid and Eid strings, creator and modifier user ids, creation and modification
 * times and an Active flag. It then adds the clearance's own amounts, dates, balance, Horometer
 * reading and optional links.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class AlqDetailClearanceObject
    {
        public int Id { get; set; }
        public string? Uid { get; set; }
        public string? Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }

        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string? DetailClearanceCode { get; set; }
        public string? DetailClearance { get; set; } = null!;
        public int? Amount { get; set; }
        public int? Days { get; set; }
        public DateTime? DateStartDh { get; set; }
        public DateTime? DateEndDh { get; set; }
        public int? IdItemDocument { get; set; }
        public int? IdDetailRental { get; set; }
        public int? Balance { get; set; }
        public int? IdDocumentTransfer { get; set; }
        public double? Horometer { get; set; }
        public int? IdFee { get; set; }
        /// <summary>
        /// Unlike the nullable link ids above, IdEvent is a plain int, so an unset value reads 0,
        /// not null.
        /// </summary>
        public int IdEvent { get; set; }
        public string Cmm { get; set; }
    }
}
