/*
 * ViewTerStateThirdBaseObject and ViewTerStateThirdObject are behaviour-free classes whose member
 * lists are identical. Neither derives from the other, so moving data between them means copying
 * each member, and a member added to one must be added to the other separately.
 */
using AutoMapper;
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewTerStateThirdBaseObject
{
	public int Id { get; set; }
	public string Uid {get; set; }
	public string Eid { get; set; }
	public int IdUserModifier { get; set; }
	public int IdUserCreator { get; set; }
	/// <summary>
	/// These dates are not nullable and read DateTime.MinValue when unset.
	/// </summary>
	public DateTime DateModification { get; set; }
	public DateTime DateCreation { get; set; }
	public bool Active { get; set; }
	public string StateThirdCode { get; set; }
	public string Cmm { get; set; }
	public string StateThird { get; set; } = null;	
	public string Multicompany { get; set; } = null;	
}

public class ViewTerStateThirdObject
{
	public int Id { get; set; }
	public string Uid {get; set; }
	public string Eid { get; set; }
	public int IdUserModifier { get; set; }
	public int IdUserCreator { get; set; }
	public DateTime DateModification { get; set; }
	public DateTime DateCreation { get; set; }
	public bool Active { get; set; }
	public string StateThirdCode { get; set; }
	public string Cmm { get; set; }
	public string StateThird { get; set; } = null;	
	public string Multicompany { get; set; } = null;	
}
