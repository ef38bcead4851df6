/*
 * Links a subtype document to two state-type documents, a source through IdStateTypeDocument and a
 * destination through IdStateTypeDocumentDestination. Each reference carries its code and name,
 * and the link also holds an execution time and a string value.
 */
namespace CYDEVEX.Transverse.Models.DTOs;
public class ViewDocStateTypeDocumentSubtypeDocumentBaseDTO
{
    public int Id { get; set; }
    public int IdStateTypeDocument { get; set; }
    public string DocStateTypeDocumentStateTypeDocumentCode { get; set; }
    public string StateTypeDocumentSubtypeDocument { get; set; } = null;
    public string DocStateTypeDocumentStateTypeDocument { get; set; } = null;
    public int IdSubtypeDocument { get; set; }
    public string DocSubtypeDocumentSubtypeDocumentCode { get; set; }
    public string DocSubtypeDocumentSubtypeDocument { get; set; } = null;
    public string DocSubtypeDocumentPrefix { get; set; } = null;
    /// <summary>
    /// The destination state uses the separate DocStateTypeDocumentDestination prefix, so its
    /// fields never collide with the source state's.
    /// </summary>
    public int IdStateTypeDocumentDestination { get; set; }
    public string DocStateTypeDocumentDestinationStateTypeDocumentCode { get; set; }
    public string DocStateTypeDocumentDestinationStateTypeDocument { get; set; } = null;
    /// <summary>
    /// TimeOfExecution is a non-nullable double, so an unset value reads as 0.
    /// </summary>
    public double TimeOfExecution { get; set; }
    public string SpFinalexecution { get; set; } = null;
    public string Cmm { get; set; }
}
