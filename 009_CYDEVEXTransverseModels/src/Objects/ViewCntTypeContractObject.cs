/*
 * Declares the same twelve properties, with the same types, as ViewCntTypeContractBaseObject. An
 * instance of one cannot be used as the other, so values move between them only by copying each
 * property.
 */
namespace CYDEVEX.Transverse.Models.Objects;

public class ViewCntTypeContractObject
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
    public string TypeContractCode
    { get; set; }
    public string TypeContract
    { get; set; } = null;
    public string Cmm
    { get; set; }
    public string Multicompany
    { get; set; } = null;
}
