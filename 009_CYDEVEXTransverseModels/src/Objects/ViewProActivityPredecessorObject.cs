/*
 * A flat read model for one predecessor link between two activities. It holds the link row's own
 * columns next to copies of the columns of the activities at both ends. Properties that start with
 * ProActivityOrigin describe the activity IdActivityOrigin points to, and those that start with
 * ProActivityDestination describe the activity IdActivityDestination points to, so both sides of
 * the link come in one object. There is no logic: each member is an automatic get/set property
 * that holds only what a caller assigns.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

/// <summary>
/// Vista (En este caso tabla) con los datos base de la Tabla ProActivityPredecessor
/// Default Schema, Table: public.ProActivityPredecessor
/// </summary>
public class ViewProActivityPredecessorObject
{
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public string ActivityPredecessorCode { get; set; }
    public int IdActivityOrigin { get; set; }
    public string ProActivityOriginActivityCode { get; set; }
    /// <summary>
    /// These origin dates are non-nullable DateTime, so an unassigned date reads as
    /// DateTime.MinValue, not null. Code that checks whether a date is known must compare against
    /// that value.
    /// </summary>
    public DateTime ProActivityOriginStartdatePlanned { get; set; }
    public DateTime ProActivityOriginStartdateProjected { get; set; }
    public DateTime ProActivityOriginDateStartReal { get; set; }
    public DateTime ProActivityOriginDateTerminationPlanned { get; set; }
    public DateTime ProActivityOriginDateTerminationProjected { get; set; }
    public DateTime ProActivityOriginDateTerminationReal { get; set; }
    public string ProActivityOriginCmm { get; set; }
    public int IdActivityDestination { get; set; }
    public string ProActivityDestinationActivityCode { get; set; }
    /// <summary>
    /// This destination block repeats the origin block above field for field. When adding a column,
    /// keep the two blocks in step so both ends of the link expose the same data.
    /// </summary>
    public DateTime ProActivityDestinationStartdatePlanned { get; set; }
    public DateTime ProActivityDestinationStartdateProjected { get; set; }
    public DateTime ProActivityDestinationDateStartReal { get; set; }
    public DateTime ProActivityDestinationDateTerminationPlanned { get; set; }
    public DateTime ProActivityDestinationDateTerminationProjected { get; set; }
    public DateTime ProActivityDestinationDateTerminationReal { get; set; }
    public string ProActivityDestinationCmm { get; set; }
    public string Cmm { get; set; }
    /// <summary>
    /// The null initializer matches the default for a string, so these descriptive texts stay null
    /// until something assigns them.
    /// </summary>
    public string ActivityPredecessor { get; set; } = null;
    public string ProActivityOriginActivity { get; set; } = null;
    public string ProActivityOriginDescriptionDetailed { get; set; } = null;
    public string ProActivityOriginDuration { get; set; } = null;
    public string ProActivityDestinationActivity { get; set; } = null;
    public string ProActivityDestinationDescriptionDetailed { get; set; } = null;
    public string ProActivityDestinationDuration { get; set; } = null;
    public string Multicompany { get; set; } = null;
}
