/*
 * Holds a notification with its type and both users reduced to codes, identifications and display
 * strings. It is a lighter property set than ViewGenNotificationObject, and the two share no base
 * type, so a member added to one does not appear in the other.
 */
namespace CYDEVEX.Transverse.Models.Objects;

public class ViewGenNotificationBaseObject
{
    public int Id { get; set; }

    public string Uid { get; set; }

    public string Eid { get; set; }

    public int IdUserModifier { get; set; }

    public int IdUserCreator { get; set; }

    public DateTime DateModification { get; set; }

    public DateTime DateCreation { get; set; }

    public bool Active { get; set; }

    public string NotificationCode { get; set; }

    public int IdTypeNotification { get; set; }

    public string GenTypeNotificationTypeNotificationCode { get; set; }

    /// <summary>
    /// IdUserOrigin and IdUserDestination are plain ints and read 0 when unset. Nothing here stops
    /// both from naming the same user.
    /// </summary>
    public int IdUserOrigin { get; set; }

    public string SegUserOriginUserCode { get; set; }

    public string SegUserOriginIdentification { get; set; }

    public int IdUserDestination { get; set; }

    public string SegUserDestinationUserCode { get; set; }

    public string SegUserDestinationIdentification { get; set; }

    public string Cmm { get; set; }

    public string Notification { get; set; } = null;

    public string GenTypeNotificationTypeNotification { get; set; } = null;

    public string SegUserOriginUser { get; set; } = null;

    public string SegUserDestinationUser { get; set; } = null;
    
    /// <summary>
    /// Data is an unstructured string; this type neither parses nor checks its contents.
    /// </summary>
    public string Data { get; set; } = null;
    
    public string Multicompany { get; set; } = null;
}
