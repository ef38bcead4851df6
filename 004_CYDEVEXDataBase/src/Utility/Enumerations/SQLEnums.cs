namespace CYDEVEX.DataBase.Utility.Enumerations;

/// <summary>
/// Values the stored procedures are given.
/// </summary>
public static class SQLEnums
{
    /// <summary>
    /// The shape a list procedure returns (@p_retorno): the table's columns, its view or its base view.
    /// </summary>
    public enum ReturnSPEnum
    {
        Table,
        View,
        ViewBase
    }
}
