/*
 * Holds data only, linking an executor to an activity with wider fields for both sides: the
 * executor's cost, schedule and user ids, time unit and its own Cmm, and the activity's six dates,
 * description, duration and its own Cmm.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewProActivityExecutorObject
{
	public int Id { get; set; }
	public string Uid { get; set; } = null;
	public string Eid { get; set; } = null;
	public int IdUserModifier { get; set; } = 0;
	public int IdUserCreator { get; set; } = 0;
	public DateTime DateModification { get; set; } = default;
	public DateTime DateCreation { get; set; } = default;
	public bool Active { get; set; } = false;
	public int IdExecutors { get; set; } = 0;
	public string ProExecutorsExecutorsCode { get; set; } = null;
	/// <summary>
	/// Cost is a double that starts at 0, so an unset cost and a zero cost look the same.
	/// </summary>
	public double ProExecutorsCost { get; set; } = 0;
	public int ProExecutorsIdScheduleJob { get; set; } = 0;
	public int ProExecutorsIdUser { get; set; } = 0;
	public int ProExecutorsIdScheduleExecutors { get; set; } = 0;
	/// <summary>
	/// Three Cmm values are held apart: this one, ProActivityCmm and Cmm; setting one leaves the
	/// others untouched.
	/// </summary>
	public string ProExecutorsCmm { get; set; } = null;
	public int IdActivity { get; set; } = 0;
	public string ProActivityActivityCode { get; set; } = null;
	/// <summary>
	/// Like the other activity dates, this stays DateTime.MinValue until assigned.
	/// </summary>
	public DateTime ProActivityStartdatePlanned { get; set; } = default;
	public DateTime ProActivityStartdateProjected { get; set; } = default;
	public DateTime ProActivityDateStartReal { get; set; } = default;
	public DateTime ProActivityDateTerminationPlanned { get; set; } = default;
	public DateTime ProActivityDateTerminationProjected { get; set; } = default;
	public DateTime ProActivityDateTerminationReal { get; set; } = default;
	public string ProActivityCmm { get; set; } = null;
	public string ActivityExecutor { get; set; } = null;
	public string ProExecutorsExecutors { get; set; } = null;
	public string ProExecutorsUnitTime { get; set; } = null;
	public string ProActivityActivity { get; set; } = null;
	public string ProActivityDescriptionDetailed { get; set; } = null;
	public string ProActivityDuration { get; set; } = null;
	public string Multicompany { get; set; } = null;
	public string Cmm { get; set; } = null;
}
