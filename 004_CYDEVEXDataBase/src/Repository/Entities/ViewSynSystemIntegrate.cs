/*
 * Adds nothing to ViewSynSystemIntegrateObject; every member comes from that base class.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities
{
    public class ViewSynSystemIntegrate : ViewSynSystemIntegrateObject
    {
    }
}
