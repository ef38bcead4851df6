/*
 * Entity over OrtValeObject holding one reference to a DocDocumentWorkorder.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class OrtVale : OrtValeObject
{
    public virtual DocDocumentWorkorder IdDocumentWorkorderNavigation { get; set; }

    public OrtVale() 
        : base()
    {
    }
}
