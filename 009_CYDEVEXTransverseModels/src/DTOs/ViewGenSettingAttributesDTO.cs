/*
 * Widens the member set of ViewGenSettingAttributesBaseDTO with two nullable ints.
 * TablesResultIdTableParent follows IdTableResult and TablesRelationshipIdTableParent follows
 * IdTableRelationship. Every other member matches the base class by name and type.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenSettingAttributesDTO
    {
        public int Id { get; set; }
        public string SettingAttributesCode { get; set; }
        public int? IdTableResult { get; set; }
        public int? TablesResultIdTableParent { get; set; }
        public int? IdTableRelationship { get; set; }
        public int? TablesRelationshipIdTableParent { get; set; }
        public string Cmm { get; set; }
        public string SettingAttributes { get; set; } = null;
        public string TablesResultTable { get; set; } = null;
        public string TablesRelationshipTable { get; set; } = null;
    }
}
