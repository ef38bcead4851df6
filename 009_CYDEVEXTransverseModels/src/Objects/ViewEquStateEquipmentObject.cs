/*
 * Holds a state-equipment entry as plain auto-properties with no behavior, using the same names
 * and types as ViewEquStateEquipmentBaseObject. Alive and Active are separate bools, and nothing
 * here relates them.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewEquStateEquipmentObject
{
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public string StateEquipmentCode { get; set; }
    public string StateEquipment { get; set; } = null;
    public bool Alive { get; set; }
    public string Multicompany { get; set; } = null;
    public string Cmm { get; set; }
}
