/*
 * A flat read model for one link between a stage and an activity. It carries the link row's
 * columns plus copies of the stage's columns (ProStage prefix) and the activity's columns
 * (ProActivity prefix), keyed by IdStage and IdActivity. Only automatic properties are defined,
 * with no logic or validation.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

/// <summary>
/// Vista (En este caso tabla) con los datos base de la Tabla ProActivityStage
/// Default Schema, Table: public.ProActivityStage
/// </summary>
public class ViewProActivityStageObject
{
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public int IdStage { get; set; }
    public string ProStageStageCode { get; set; }
    /// <summary>
    /// The stage dates come in two sets, one with a Dd suffix and one without. In each set only the
    /// planned start and end are non-nullable, while the projected and real dates are nullable. So
    /// null marks a missing projected or real date, and a missing planned date reads as
    /// DateTime.MinValue.
    /// </summary>
    public DateTime ProStageDateStartPlannedDd { get; set; }
    public DateTime? ProStageDateStartProjectedDd { get; set; }
    public DateTime? ProStageDateStartRealDd { get; set; }
    public DateTime ProStageDateEndPlannedDd { get; set; }
    public DateTime? ProStageDateEndProjectedDd { get; set; }
    public DateTime? ProStageDateEndRealDd { get; set; }
    /// <summary>
    /// ProStageOrder, ProStageFilled, ProStagePercentageBudget and ProStageValueBudget are all
    /// nullable. The percentage is a double and the value is a decimal, so combining them needs an
    /// explicit conversion.
    /// </summary>
    public int? ProStageOrder { get; set; }
    public int? ProStageFilled { get; set; }
    public double? ProStagePercentageBudget { get; set; }
    public decimal? ProStageValueBudget { get; set; }
    public DateTime ProStageDateStartPlanned { get; set; }
    public DateTime? ProStageDateStartProjected { get; set; }
    public DateTime? ProStageDateStartReal { get; set; }
    public DateTime ProStageDateEndPlanned { get; set; }
    public DateTime? ProStageDateEndProjected { get; set; }
    public DateTime? ProStageDateEndReal { get; set; }
    public string ProStageCmm { get; set; }
    public int IdActivity { get; set; }
    public string ProActivityActivityCode { get; set; }
    /// <summary>
    /// Unlike the projected and real stage dates, these activity dates are non-nullable, so an
    /// unset one is DateTime.MinValue rather than null.
    /// </summary>
    public DateTime ProActivityStartdatePlanned { get; set; }
    public DateTime ProActivityStartdateProjected { get; set; }
    public DateTime ProActivityDateStartReal { get; set; }
    public DateTime ProActivityDateTerminationPlanned { get; set; }
    public DateTime ProActivityDateTerminationProjected { get; set; }
    public DateTime ProActivityDateTerminationReal { get; set; }
    public string ProActivityCmm { get; set; }
    public string Cmm { get; set; }
    public string ActivityStage { get; set; } = null;
    public string ProStageStage { get; set; } = null;
    public string ProStageDescription { get; set; } = null;
    public string ProActivityActivity { get; set; } = null;
    public string ProActivityDescriptionDetailed { get; set; } = null;
    public string ProActivityDuration { get; set; } = null;
    public string Multicompany { get; set; } = null;
}
