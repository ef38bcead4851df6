/*
 * Adds nothing to ViewTerBranchPricelistBaseObject; every member comes from that base class.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities
{
    public class ViewTerBranchPricelistBase : ViewTerBranchPricelistBaseObject
    {
    }
}
