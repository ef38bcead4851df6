/*
 * Holds a setting-attributes record with result and relationship table references, each followed
 * by that table's parent-table id. It is a plain auto-property bag that adds those two parent ids
 * to the base variant's members.
 */
namespace CYDEVEX.Transverse.Models.Objects;

public class ViewGenSettingAttributesObject
{
    public int Id { get; set; }

    public string Uid { get; set; }

    public string Eid { get; set; }

    public int IdUserModifier { get; set; }

    public int IdUserCreator { get; set; }

    public DateTime DateModification { get; set; }

    public DateTime DateCreation { get; set; }

    public bool Active { get; set; }

    public string SettingAttributesCode { get; set; }

    public int? IdTableResult { get; set; }

    /// <summary>
    /// TablesResultIdTableParent and TablesRelationshipIdTableParent are nullable ints. Each is
    /// independent of the id above it, so either can be null while the other is set.
    /// </summary>
    public int? TablesResultIdTableParent { get; set; }

    public int? IdTableRelationship { get; set; }

    public int? TablesRelationshipIdTableParent { get; set; }

    public string Cmm { get; set; }

    public string SettingAttributes { get; set; } = null;

    public string TablesResultTable { get; set; } = null;

    public string TablesRelationshipTable { get; set; } = null;
    
    public string Multicompany { get; set; } = null;
}
