/*
 * Mail sender that collects the mail shipments using it.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class GenSenderMail: GenSenderMailObject
{
    public virtual ICollection<GenShipmentMail> GenShipmentMail { get; set; } = new List<GenShipmentMail>();

}
