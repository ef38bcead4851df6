namespace CYDEVEX.Transverse.SettingsFiles.Messages.Validators;

/// <summary>
/// Messages the services' request validators give; {PropertyName} and {ComparisonValue} are
/// filled in by FluentValidation.
/// </summary>
public static class MessagesValidator
{
    public static string GetMessageNotEmpty => "'{PropertyName}' must not be empty.";
    public static string GetMessageNotNull => "'{PropertyName}' must not be null.";
    public static string GetMessageGreaterThan => "'{PropertyName}' must be greater than {ComparisonValue}.";
    public static string GetMessageIsValidEnum => "'{PropertyName}' is not a valid option.";
}
