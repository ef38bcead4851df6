/*
 * Links a rental payment to its document, equipment and item line. These non-nullable references
 * have no initializer, so they start null until assigned.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class EquDetailPayRental: EquDetailPayRentalObject
{
    public virtual DocDocument IdDocumentNavigation { get; set; }

    public virtual EquEquipment IdEquipmentNavigation { get; set; }

    public virtual DocItemDocument IdItemDocumentNavigation { get; set; }

    public virtual EquPayRental IdPayRentalNavigation { get; set; }
}
