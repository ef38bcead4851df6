/*
 * Holds a mail-sender record: server, port, credentials and certificate settings plus a display
 * string. It has the same members as ViewGenSenderMailObject but no shared base type.
 */
namespace CYDEVEX.Transverse.Models.Objects;

public class ViewGenSenderMailBaseObject
{
    public int Id { get; set; }

    public string Uid { get; set; }

    public string Eid { get; set; }

    public int IdUserModifier { get; set; }

    public int IdUserCreator { get; set; }

    public DateTime DateModification { get; set; }

    public DateTime DateCreation { get; set; }

    public bool Active { get; set; }

    public string SenderMailCode { get; set; }

    public string Server { get; set; }

    /// <summary>
    /// Certificate and IsGSuite are bool?, so each can be true, false or unset (null). A caller has
    /// to decide how to treat null.
    /// </summary>
    public bool? Certificate { get; set; }

    /// <summary>
    /// Port is a string, so it is not checked as a number here; a caller needing an int must parse
    /// it.
    /// </summary>
    public string Port { get; set; }

    public string Credentials { get; set; }

    public bool? IsGSuite { get; set; }

    public string AccountCertificate { get; set; }

    public string FileCertificate { get; set; }

    public string Cmm { get; set; }

    public string SenderMail { get; set; } = null;
    
    public string Multicompany { get; set; } = null;
}
