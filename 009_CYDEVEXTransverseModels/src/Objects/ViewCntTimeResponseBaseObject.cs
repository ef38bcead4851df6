/*
 * Holds a reduced time-response record: its own code, name and TimeLimit plus only the code and
 * name columns of the linked contract, priority document and strategy. Each property also exists
 * with the same type in ViewCntTimeResponseObject, though the classes are unrelated types.
 */
namespace CYDEVEX.Transverse.Models.Objects;

public class ViewCntTimeResponseBaseObject
{
    public int Id
    { get; set; }
    public string Uid
    { get; set; }
    public string Eid
    { get; set; }
    public int IdUserModifier
    { get; set; }
    public int IdUserCreator
    { get; set; }
    public DateTime DateModification
    { get; set; }
    public DateTime DateCreation
    { get; set; }
    public bool Active
    { get; set; }
    public string TimeResponse
    { get; set; } = null;
    public string TimeResponseCode
    { get; set; }
    /// <summary>
    /// TimeLimit is a non-nullable int, so an unset value reads 0; the class attaches no unit or
    /// range to it.
    /// </summary>
    public int TimeLimit
    { get; set; }
    public int IdContract
    { get; set; }
    public string CntContractContractCode
    { get; set; }
    public string CntContractContract
    { get; set; } = null;
    public string CntContractNumber
    { get; set; } = null;
    public int IdPriorityDocument
    { get; set; }
    public string DocPriorityDocumentPriorityDocumentCode
    { get; set; }
    public string DocPriorityDocumentPriorityDocument
    { get; set; } = null;
    public int IdStrategyPriority
    { get; set; }
    public string DocStrategyPriorityStrategyPriorityCode
    { get; set; }
    public string DocStrategyPriorityStrategyPriority
    { get; set; } = null;
    public string Cmm
    { get; set; }
    public string Multicompany
    { get; set; } = null;
}
