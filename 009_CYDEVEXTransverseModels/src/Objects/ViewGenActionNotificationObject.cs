/*
 * Holds an action-notification record like ViewGenActionNotificationBaseObject, plus more columns
 * of the linked notification type and integration point, such as table, condition, URL, method and
 * retry settings. All members are plain auto-properties with no checks.
 */
namespace CYDEVEX.Transverse.Models.Objects;

public class ViewGenActionNotificationObject
{
    public int Id { get; set; }

    public string Uid { get; set; }

    public string Eid { get; set; }

    public int IdUserModifier { get; set; }

    public int IdUserCreator { get; set; }

    public DateTime DateModification { get; set; }

    public DateTime DateCreation { get; set; }

    public bool Active { get; set; }

    public string ActionNotificationCode { get; set; }

    public int IdTypeNotification { get; set; }

    public string GenTypeNotificationTypeNotificationCode { get; set; }

    public string GenTypeNotificationCmm { get; set; }

    public int IdPointIntegration { get; set; }

    public string SynPointIntegrationPointIntegrationCode { get; set; }

    public string SynPointIntegrationTableLocal { get; set; }

    public string SynPointIntegrationCondition { get; set; }

    /// <summary>
    /// The URL and method are kept as unchecked strings.
    /// </summary>
    public string SynPointIntegrationUrlConsume { get; set; }

    /// <summary>
    /// These two ids are nullable, unlike IdPointIntegration, so an absent value stays null rather
    /// than 0.
    /// </summary>
    public int? SynPointIntegrationIdPointIntegration { get; set; }

    public int? SynPointIntegrationIdSystemIntegrate { get; set; }

    public string SynPointIntegrationMethod { get; set; }

    /// <summary>
    /// The retry count and interval are nullable, so an absent value stays null instead of reading
    /// 0. CodesRetries is a single string.
    /// </summary>
    public int? SynPointIntegrationAmountRetries { get; set; }

    public int? SynPointIntegrationIntervalRetries { get; set; }

    public string SynPointIntegrationCodesRetries { get; set; }

    public string SynPointIntegrationCmm { get; set; }

    public string Cmm { get; set; }

    public string ActionNotification { get; set; } = null;

    public string GenTypeNotificationTypeNotification { get; set; } = null;

    public string SynPointIntegrationPointIntegration { get; set; } = null;

    public string Multicompany { get; set; } = null;
}
