/*
 * Holds one historical-rental record as a plain property bag: the shared Id, Uid, Eid, user,
 * timestamp and Active fields, a code and name, a state date and optional equipment, state and
 * document ids.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class AlqHistoricalRentalObject
    {
        public int Id { get; set; }
        public string? Uid { get; set; }
        public string? Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }

        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string? HistoricalRentalCode { get; set; }
        public string? HistoricalRental { get; set; } = null!;
        /// <summary>
        /// Non-nullable, so an unset DateState reads DateTime.MinValue rather than null.
        /// </summary>
        public DateTime DateState { get; set; }
        public int? IdEquipment { get; set; }
        public int? IdStateEquipment { get; set; }
        public int? IdDocument { get; set; }
        public string Cmm { get; set; }
    }
}
