/*
 * Holds a rental record as plain auto-properties with no behavior, pairing each Id property
 * (IdBranch, IdThird, IdSubtypeDocument, IdDocument) with a few properties under the matching name
 * prefix. Every member here also appears, with the same name and type, in ViewEquRentalObject. The
 * two classes are unrelated types, so moving data between them means copying each property.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewEquRentalBaseObject
{
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public string RentalCode { get; set; }
    public DateTime DateCommitmentDd { get; set; }
    public int IdBranch { get; set; }
    public string TerBranchBranchCode { get; set; }
    public string TerBranchBranch { get; set; } = null;
    public int IdThird { get; set; }
    public string TerThirdThirdCode { get; set; }
    public string TerThirdThird { get; set; } = null;
    public string TerThirdThirdNit { get; set; } = null;
    public int IdSubtypeDocument { get; set; }
    public string DocSubtypeDocumentSubtypeDocumentCode { get; set; }
    public string DocSubtypeDocumentSubtypeDocument { get; set; } = null;
    public string DocSubtypeDocumentPrefix { get; set; } = null;
    /// <summary>
    /// Nullable, unlike DateCommitmentDd, which reads DateTime.MinValue when never set, so a null
    /// here means no end date was given.
    /// </summary>
    public DateTime? DateEndDd { get; set; }
    public bool MonthDefeated { get; set; }
    public int RentalNumber { get; set; }
    public string Observations { get; set; }
    public int IdDocument { get; set; }
    public string DocDocumentDocumentCode { get; set; }
    public string DocDocumentDocument { get; set; } = null;
    public string DocDocumentPrefix { get; set; } = null;
    public string DocDocumentIdentifier { get; set; } = null;
    public int DocDocumentDocumentNumber { get; set; }
    public string Multicompany { get; set; } = null;
    public string Cmm { get; set; }
    public string Rental { get; set; } = null;
}
