/*
 * Holds a setting-attributes record with two optional table references and their table strings.
 * The full ViewGenSettingAttributesObject adds the parent-table ids.
 */
namespace CYDEVEX.Transverse.Models.Objects;

public class ViewGenSettingAttributesBaseObject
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

    /// <summary>
    /// Both table ids are int?, so a missing reference reads null, not 0. The matching Tables
    /// strings also start null.
    /// </summary>
    public int? IdTableResult { get; set; }

    public int? IdTableRelationship { get; set; }

    public string Cmm { get; set; }

    public string SettingAttributes { get; set; } = null;

    public string TablesResultTable { get; set; } = null;

    public string TablesRelationshipTable { get; set; } = null;
    
    public string Multicompany { get; set; } = null;
}
