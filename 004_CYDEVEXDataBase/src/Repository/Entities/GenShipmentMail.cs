/*
 * Mail shipment definition with a required sender and an optional state, report and document
 * subtype. It collects the records of sends and the job-title links attached to it. Each
 * collection starts as an empty list.
 */
using CYDEVEX.Transverse.Models.Objects;
using System.Collections.Generic;

namespace CYDEVEX.DataBase.Repository.Entities;

public class GenShipmentMail: GenShipmentMailObject
{
    public virtual DocStateTypeDocument? IdStateTypeDocumentNavigation { get; set; }

    public virtual GenSenderMail IdSenderMailNavigation { get; set; } = null!;

    public virtual RepReport? IdReportNavigation { get; set; }

    public virtual DocSubtypeDocument? IdSubtypeDocumentNavigation { get; set; }

    public virtual ICollection<GenRecordShipment> GenRecordShipment { get; set; } = new List<GenRecordShipment>();

    public virtual ICollection<SegJobtitleShipmentMail> SegJobtitleShipmentMail { get; set; } = new List<SegJobtitleShipmentMail>();
}
