/*
 * Represents an integration point that belongs to one SynSystemIntegrate and may hang under a
 * parent point, forming a tree through IdPointIntegrationNavigation and
 * InverseIdPointIntegrationNavigation. Its remaining collections gather action notifications,
 * records, fields, tables and state-type-document links that point at it, each starting as an
 * empty List.
 */
using System.Collections.Generic;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class SynPointIntegration : SynPointIntegrationObject
{
    public virtual ICollection<GenActionNotification> GenActionNotification { get; set; } = new List<GenActionNotification>();

    public virtual ICollection<SynPointIntegration> InverseIdPointIntegrationNavigation { get; set; } = new List<SynPointIntegration>();

    /// <summary>
    /// Parent point; the type is nullable, so a top-level point has none.
    /// </summary>
    public virtual SynPointIntegration? IdPointIntegrationNavigation { get; set; } = null!;

    public virtual SynSystemIntegrate IdSystemIntegrateNavigation { get; set; } = null!;

    public virtual ICollection<SegRecordIntegration> SegRecordIntegration { get; set; } = new List<SegRecordIntegration>();

    public virtual ICollection<SynFieldIntegration> SynFieldIntegration { get; set; } = new List<SynFieldIntegration>();

    public virtual ICollection<SynPointIntegrationStateTypeDocument> SynPointIntegrationStateTypeDocument { get; set; } = new List<SynPointIntegrationStateTypeDocument>();

    public virtual ICollection<SynPointIntegrationTable> SynPointIntegrationTable { get; set; } = new List<SynPointIntegrationTable>();
}
