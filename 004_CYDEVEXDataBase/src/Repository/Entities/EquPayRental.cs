/*
 * Rental payment belonging to a required rental document, together with the detail lines that make
 * it up.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class EquPayRental: EquPayRentalObject
{
    public virtual DocDocumentRental IdDocumentRentalNavigation { get; set; } = null!;

    public virtual ICollection<EquDetailPayRental> EquDetailPayRental { get; set; } = new List<EquDetailPayRental>();
}
