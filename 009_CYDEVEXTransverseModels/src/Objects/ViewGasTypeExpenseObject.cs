/*
 * Holds an expense-type record as flat auto-properties, with the same members as
 * ViewGasTypeExpenseBaseObject.
 */
namespace CYDEVEX.Transverse.Models.Objects;

public class ViewGasTypeExpenseObject
{
    public int Id { get; set; }

    public string Uid { get; set; }

    public string Eid { get; set; }

    public int IdUserModifier { get; set; }

    public int IdUserCreator { get; set; }

    public DateTime DateModification { get; set; }

    public DateTime DateCreation { get; set; }

    public bool Active { get; set; }

    public string TypeExpenseCode { get; set; }

    public string Cmm { get; set; }

    /// <summary>
    /// The strings start null until set; the explicit initializers match the default.
    /// </summary>
    public string TypeExpense { get; set; } = null;

    public string Multicompany { get; set; } = null;
}
