/*
 * Attention-channel entity over OrtChannelAttentionObject collecting the OrtReportTechnical rows
 * that reference it through IdChannelAttentionNavigation.
 */
using System.Collections.Generic;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class OrtChannelAttention : OrtChannelAttentionObject
{
    public virtual ICollection<OrtReportTechnical> OrtReportTechnical { get; set; } = new List<OrtReportTechnical>();

    public OrtChannelAttention() 
        : base()
    {
    }
}
