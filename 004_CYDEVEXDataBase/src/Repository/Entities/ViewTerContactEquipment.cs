/*
 * Adds nothing to ViewTerContactEquipmentObject; every member comes from that base class.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities
{
    public class ViewTerContactEquipment : ViewTerContactEquipmentObject
    {
    }
}
