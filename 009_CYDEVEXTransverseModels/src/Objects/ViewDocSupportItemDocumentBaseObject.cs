/*
 * Flat view row for a support entry on a document item: planned and executed duration, value and
 * cost, the assigned user's code and identification, and the executed hours split into ordinary,
 * holiday and nocturnal. Durations and hours are double, while Value and Cost are decimal.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewDocSupportItemDocumentBaseObject
{
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }

    public string SupportItemDocumentCode { get; set; }

    /// <summary>
    /// C# has no implicit conversion between double and decimal, so combining these hours with
    /// Value or Cost needs an explicit cast, and converting to or from double can round.
    /// </summary>
    public double DurationPlanned { get; set; }

    public decimal Value { get; set; }

    public decimal Cost { get; set; }

    /// <summary>
    /// IdItemDocument and IdUser are plain ints, so unset links read 0.
    /// </summary>
    public int IdItemDocument { get; set; }
    public string DocItemDocumentItemDocumentCode { get; set; }

    public int IdUser { get; set; }
    public string SegUserUserCode { get; set; }
    public string SegUserIdentification { get; set; }

    public double DurationExecuted { get; set; }

    public double HoursOrdinals { get; set; }

    public double HoursHolidays { get; set; }

    public double HoursNocturnal { get; set; }

    public string Cmm { get; set; }
	
	public string SupportItemDocument  { get; set; }= null;
	
	public string DocItemDocumentItemDocument  { get; set; }= null;
	
	public string SegUserUser  { get; set; }= null;
	
	public string Period  { get; set; }= null;
	public string Multicompany  { get; set; }= null;
}
