/*
 * Holds data only, linking one milestone to one activity; each side keeps its integer id with its
 * code and name in prefixed fields, plus the usual audit fields.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewProActivityMilestoneBaseObject
{
	public int Id { get; set; }
	public string Uid { get; set; } = null;
	public string Eid { get; set; } = null;
	public int IdUserModifier { get; set; } = 0;
	public int IdUserCreator { get; set; } = 0;
	public DateTime DateModification { get; set; } = default;
	public DateTime DateCreation { get; set; } = default;
	public bool Active { get; set; } = false;
	public int IdMilestone { get; set; } = 0;
	public string ProMilestoneMilestoneCode { get; set; } = null;
	public int IdActivity { get; set; } = 0;
	public string ProActivityActivityCode { get; set; } = null;
	/// <summary>
	/// Text of the link itself, kept apart from the milestone and activity names below.
	/// </summary>
	public string ActivityMilestone { get; set; } = null;
	public string ProMilestoneMilestone { get; set; } = null;
	public string ProActivityActivity { get; set; } = null;
	public string Multicompany { get; set; } = null;
	public string Cmm { get; set; } = null;
}
