/*
 * Holds data only, through public get/set auto-properties: audit fields, an active flag, and a
 * type-programming code and text.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewOrtTypeProgrammingBaseObject
{
	public int Id { get; set; }
	public string Uid { get; set; } = null;
	public string Eid { get; set; } = null;
	public int IdUserModifier { get; set; } = 0;
	public int IdUserCreator { get; set; } = 0;
	public DateTime DateModification { get; set; } = default;
	public DateTime DateCreation { get; set; } = default;
	/// <summary>
	/// Defaults to false, so a new instance reads as inactive until set.
	/// </summary>
	public bool Active { get; set; } = false;
	public string TypeProgrammingCode { get; set; } = null;
	public string TypeProgramming { get; set; } = null;
	public string Multicompany { get; set; } = null;
	public string Cmm { get; set; } = null;
}
