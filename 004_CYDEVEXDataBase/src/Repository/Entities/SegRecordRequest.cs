/*
 * Request record tied to one required SegUser, listed under SegUser.SegRecordRequest.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class SegRecordRequest : SegRecordRequestObject
{
    public virtual SegUser IdUserNavigation { get; set; } = null!;
}
