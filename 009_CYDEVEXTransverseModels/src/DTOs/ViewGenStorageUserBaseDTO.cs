/*
 * Holds one storage-user row linking IdUser to IdStorage, both non-nullable ints. Each has its
 * code and name strings under a SegUser or GenStorage prefix, and the row adds the Suggest and
 * Disguise bools.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenStorageUserBaseDTO
    {
        public int Id { get; set; }
        public int IdUser { get; set; }
        public string SegUserUserCode { get; set; }
        public string SegUserIdentification { get; set; }
        public int IdStorage { get; set; }
        public string GenStorageStorageCode { get; set; }
        public bool Suggest { get; set; }
        public bool Disguise { get; set; }
        public string Cmm { get; set; }
        public string StorageUser { get; set; } = null;
        public string SegUserUser { get; set; } = null;
        public string GenStorageStorage { get; set; } = null;
    }
}
