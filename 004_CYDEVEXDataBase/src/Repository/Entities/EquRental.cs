/*
 * Rental entry tied to a required document, with an optional subtype, branch and third party. The
 * document reference starts null until it is assigned.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class EquRental: EquRentalObject
{
    public virtual DocDocument IdDocumentNavigation { get; set; } = null!;

    public virtual DocSubtypeDocument? IdSubtypeDocumentNavigation { get; set; }

    public virtual TerBranch? IdBranchNavigation { get; set; }

    public virtual TerThird? IdThirdNavigation { get; set; }
}
