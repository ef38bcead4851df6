/*
 * Adds nothing to ViewTerBranchUserObject; every member comes from that base class.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities
{
    public class ViewTerBranchUser : ViewTerBranchUserObject
    {
    }
}
