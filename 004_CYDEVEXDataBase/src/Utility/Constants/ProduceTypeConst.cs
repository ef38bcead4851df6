namespace CYDEVEX.DataBase.Utility.Constants;

/// <summary>
/// Content types the controllers produce.
/// </summary>
public static class ProduceTypeConst
{
    public const string APPLICATION_JSON = "application/json";
}
