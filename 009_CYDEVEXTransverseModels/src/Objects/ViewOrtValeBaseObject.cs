/*
 * Holds data only: a vale code and text paired with one workorder reference, kept as its integer
 * id plus prefixed workorder fields, alongside the usual audit fields.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewOrtValeBaseObject
{
	public int Id { get; set; }
	public string Uid { get; set; } = null;
	public string Eid { get; set; } = null;
	public int IdUserModifier { get; set; } = 0;
	public int IdUserCreator { get; set; } = 0;
	public DateTime DateModification { get; set; } = default;
	public DateTime DateCreation { get; set; } = default;
	public bool Active { get; set; } = false;
	public string ValeCode { get; set; } = null;
	public string Vale { get; set; } = null;
	/// <summary>
	/// Only the id and the document number are ints that default to 0; the other workorder fields
	/// stay null until assigned.
	/// </summary>
	public int IdDocumentWorkorder { get; set; } = 0;
	public string DocDocumentWorkorderDocumentCode { get; set; } = null;
	public string DocDocumentWorkorderDocumentWorkorder { get; set; } = null;
	public int DocDocumentWorkorderDocumentNumber { get; set; } = 0;
	public string DocDocumentWorkorderPrefix { get; set; } = null;
	public string DocDocumentWorkorderIdentifier { get; set; } = null;
	public string Multicompany { get; set; } = null;
	public string Cmm { get; set; } = null;
}
