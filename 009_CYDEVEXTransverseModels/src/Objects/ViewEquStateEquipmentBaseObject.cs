/*
 * Holds a state-equipment entry as plain auto-properties with no behavior. Its members match
 * ViewEquStateEquipmentObject exactly, yet the two are separate types, so converting between them
 * means copying each property by hand.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewEquStateEquipmentBaseObject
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
