/*
 * A flat read model for one assignment of a physical resource to an activity. It carries the
 * assignment row's columns plus copies of the referenced resource's columns (ProResourcePhysical
 * prefix) and the referenced activity's columns (ProActivity prefix). IdResourcePhysical and
 * IdActivity are the keys those copied blocks belong to. No behaviour is defined; each member is
 * an automatic property.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

/// <summary>
/// Vista (En este caso tabla) con los datos base de la Tabla ProActivityResourcePhysical
/// Default Schema, Table: public.ProActivityResourcePhysical
/// </summary>
public class ViewProActivityResourcePhysicalObject
{
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    /// <summary>
    /// Amount is an int, so it cannot hold fractional quantities. ProResourcePhysicalCost is a
    /// double, and any total built from the two is left to callers.
    /// </summary>
    public int Amount { get; set; }
    public int IdResourcePhysical { get; set; }
    public string ProResourcePhysicalResourcePhysicalCode { get; set; }
    public double ProResourcePhysicalCost { get; set; }
    public bool ProResourcePhysicalIsOwn { get; set; }
    public int ProResourcePhysicalIdEquipment { get; set; }
    public int ProResourcePhysicalIdCatalog { get; set; }
    public string ProResourcePhysicalCmm { get; set; }
    public int IdActivity { get; set; }
    public string ProActivityActivityCode { get; set; }
    /// <summary>
    /// These activity dates are non-nullable, so an unset one reads as DateTime.MinValue rather
    /// than null.
    /// </summary>
    public DateTime ProActivityStartdatePlanned { get; set; }
    public DateTime ProActivityStartdateProjected { get; set; }
    public DateTime ProActivityDateStartReal { get; set; }
    public DateTime ProActivityDateTerminationPlanned { get; set; }
    public DateTime ProActivityDateTerminationProjected { get; set; }
    public DateTime ProActivityDateTerminationReal { get; set; }
    public string ProActivityCmm { get; set; }
    public string Cmm { get; set; }
    public string ActivityResourcePhysical { get; set; } = null;
    public string Duration { get; set; } = null;
    public string ProResourcePhysicalResourcePhysical { get; set; } = null;
    public string ProResourcePhysicalUnitTime { get; set; } = null;
    public string ProActivityActivity { get; set; } = null;
    public string ProActivityDescriptionDetailed { get; set; } = null;
    public string ProActivityDuration { get; set; } = null;
    public string Multicompany { get; set; } = null;
}
