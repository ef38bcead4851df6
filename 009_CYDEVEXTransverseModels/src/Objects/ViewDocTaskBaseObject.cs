/*
 * Flat view row for a task that links a catalog entry, a job title and a document through three
 * int Ids, each beside the code and name taken from the linked row, plus a planned date and time
 * and a progress value.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewDocTaskBaseObject
{
    public int Id { get; set; }

    public string Uid { get; set; }

    public string Eid { get; set; }

    public int IdUserModifier { get; set; }

    public int IdUserCreator { get; set; }

    public DateTime DateModification { get; set; }

    public DateTime DateCreation { get; set; }

    public bool Active { get; set; }

    public string TaskCode { get; set; }

    /// <summary>
    /// The link Ids are plain ints, so an unset link reads 0 rather than null.
    /// </summary>
    public int IdCatalog { get; set; }
    public string CatCatalogCatalogCode { get; set; }

    public int IdJobtitle { get; set; }
    public string SegJobtitleJobtitleCode { get; set; }

    public DateTime DatePlannedDh { get; set; }

    /// <summary>
    /// PercentageAdvance is an int with no bounds applied here, so a value outside 0 to 100 is
    /// stored as given.
    /// </summary>
    public int PercentageAdvance { get; set; }

    public int IdDocument { get; set; }
    public string DocDocumentDocumentCode { get; set; }

    public int DocDocumentDocumentNumber { get; set; }

    public string Cmm { get; set; }
	
	/// <summary>
	/// These null initialisers repeat the default for strings and have no effect.
	/// </summary>
	public string Task  { get; set; }= null;
	
	public string CatCatalogCatalog  { get; set; }= null;
	
	public string CatCatalogCodeInventory  { get; set; }= null;
	
	public string SegJobtitleJobtitle  { get; set; }= null;
	
	public string DocDocumentDocument  { get; set; }= null;
	
	public string DocDocumentPrefix  { get; set; }= null;
	
	public string DocDocumentIdentifier  { get; set; }= null;
	public string Multicompany  { get; set; }= null;
}
