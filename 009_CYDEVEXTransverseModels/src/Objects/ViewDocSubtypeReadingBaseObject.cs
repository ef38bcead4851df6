/*
 * Flat view row for a subtype reading that links two document subtypes: a target through
 * IdSubtypeDocument and an origin through IdSubtypeDocumentOrigin, each shown with its code, name
 * and prefix.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewDocSubtypeReadingBaseObject
{
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }

    public string SubtypeReadingCode { get; set; }

    /// <summary>
    /// Both link Ids are int?, so either link can be absent; null here means no subtype, which is
    /// distinct from an Id of 0.
    /// </summary>
    public int? IdSubtypeDocument { get; set; }
    public string DocSubtypeDocumentSubtypeDocumentCode { get; set; }

    public int? IdSubtypeDocumentOrigin { get; set; }
    public string DocSubtypeDocumentOriginSubtypeDocumentCode { get; set; }

    public string Cmm { get; set; }
	
	public string SubtypeReading  { get; set; }= null;
	
	public string DocSubtypeDocumentSubtypeDocument  { get; set; }= null;
	
	public string DocSubtypeDocumentPrefix  { get; set; }= null;
	
	public string DocSubtypeDocumentOriginSubtypeDocument  { get; set; }= null;
	
	public string DocSubtypeDocumentOriginPrefix  { get; set; }= null;
	public string Multicompany  { get; set; }= null;
}
