/*
 * Adds nothing to ViewTerStateThirdObject; every member comes from that base class.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities
{
    public class ViewTerStateThird : ViewTerStateThirdObject
    {
    }
}
