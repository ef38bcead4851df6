/*
 * Holds data only for one activity: a code and texts, plus planned, projected and real values for
 * both its start and its termination.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewProActivityBaseObject
{
	public int Id { get; set; }
	public string Uid { get; set; } = null;
	public string Eid { get; set; } = null;
	public int IdUserModifier { get; set; } = 0;
	public int IdUserCreator { get; set; } = 0;
	public DateTime DateModification { get; set; } = default;
	public DateTime DateCreation { get; set; } = default;
	public bool Active { get; set; } = false;
	public string ActivityCode { get; set; } = null;
	/// <summary>
	/// All six dates default to DateTime.MinValue, so an unset stage holds that value rather than
	/// null.
	/// </summary>
	public DateTime StartdatePlanned { get; set; } = default;
	public DateTime StartdateProjected { get; set; } = default;
	public DateTime DateStartReal { get; set; } = default;
	public DateTime DateTerminationPlanned { get; set; } = default;
	public DateTime DateTerminationProjected { get; set; } = default;
	public DateTime DateTerminationReal { get; set; } = default;
	public string Activity { get; set; } = null;
	public string DescriptionDetailed { get; set; } = null;
	/// <summary>
	/// Duration is a string and is not derived from the dates.
	/// </summary>
	public string Duration { get; set; } = null;
	public string Multicompany { get; set; } = null;
	public string Cmm { get; set; } = null;
}
