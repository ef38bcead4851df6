/*
 * Holds one brand record as a plain property bag: the shared Id, Uid, Eid, user, timestamp and
 * Active fields, a code, a name and an IdThirdMaker link, which reads 0 when unset.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class CatBrandObject
    {
        public int Id { get; set; }
        public string? Uid { get; set; }
        public string? Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }

        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string? BrandCode { get; set; }
        public string? Brand { get; set; } = null!;
        public int IdThirdMaker { get; set; }
        public string? Cmm { get; set; }
    }
}
