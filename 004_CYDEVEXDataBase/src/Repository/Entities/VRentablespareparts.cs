/*
 * Adds nothing to VRentablesparepartsObject; every member comes from that base class.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities
{
    public class VRentablespareparts : VRentablesparepartsObject
    {
    }
}
