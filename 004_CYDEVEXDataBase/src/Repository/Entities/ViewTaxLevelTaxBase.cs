/*
 * Adds nothing to ViewTaxLevelTaxBaseObject; every member comes from that base class.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities
{
    public class ViewTaxLevelTaxBase : ViewTaxLevelTaxBaseObject
    {
    }
}
