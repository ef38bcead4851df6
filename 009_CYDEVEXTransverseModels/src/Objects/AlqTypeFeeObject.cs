/*
 * Holds one fee-type record as a plain property bag: the shared Id, Uid, Eid, user, timestamp and
 * Active fields, a code, a name and an optional Value.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class AlqTypeFeeObject
    {
        public int Id { get; set; }
        public string? Uid { get; set; }
        public string? Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }

        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string? TypeFeeCode { get; set; }
        public string? TypeFee { get; set; } = null!;
        /// <summary>
        /// A nullable decimal, so null means no value was given and stays distinct from 0.
        /// </summary>
        public decimal? Value { get; set; }
        public string? Cmm { get; set; }
    }
}
