/*
 * Holds an action-notification record: the shared audit columns, its code, and the notification
 * type and integration point each given as an id plus code, with the text columns and Multicompany
 * as strings.
 */
namespace CYDEVEX.Transverse.Models.Objects;

public class ViewGenActionNotificationBaseObject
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

    /// <summary>
    /// Each related record is carried as an id with its code, and the class keeps no link between
    /// the pair beyond holding both.
    /// </summary>
    public int IdTypeNotification { get; set; }

    public string GenTypeNotificationTypeNotificationCode { get; set; }

    public int IdPointIntegration { get; set; }

    public string SynPointIntegrationPointIntegrationCode { get; set; }

    public string Cmm { get; set; }

    public string ActionNotification { get; set; } = null;

    /// <summary>
    /// These related text columns start null until set.
    /// </summary>
    public string GenTypeNotificationTypeNotification { get; set; } = null;

    public string SynPointIntegrationPointIntegration { get; set; } = null;

    public string Multicompany { get; set; } = null;
}
