/*
 * Holds a setting-attributes row. IdTableResult and IdTableRelationship are nullable ids, each
 * with a matching TablesResultTable or TablesRelationshipTable string stored as its own property.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenSettingAttributesBaseDTO
    {
        public int Id { get; set; }
        public string SettingAttributesCode { get; set; }
        public int? IdTableResult { get; set; }
        public int? IdTableRelationship { get; set; }
        public string Cmm { get; set; }
        public string SettingAttributes { get; set; } = null;
        public string TablesResultTable { get; set; } = null;
        public string TablesRelationshipTable { get; set; } = null;
    }
}
