/*
 * Represents a branch of a TerThird, its only non-nullable reference; zone, state, adviser,
 * technical user and parent branch are all optional. Branches form a tree through
 * IdBranchNavigation and InverseIdBranchNavigation. The collections list documents, equipment,
 * rentals, storage, contracts, contacts, price lists, users and report activities that point at
 * the branch, each starting as an empty List so new rows can be added without a null check.
 */
using System.Collections.Generic;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class TerBranch : TerBranchObject
{
    public virtual ICollection<CntContractBranch> CntContractBranch { get; set; } = new List<CntContractBranch>();

    public virtual ICollection<DisWork> DisWork { get; set; } = new List<DisWork>();

    public virtual ICollection<DocDocumentQuotation> DocDocumentQuotation { get; set; } = new List<DocDocumentQuotation>();

    public virtual ICollection<DocDocumentEntrance> DocDocumentEntrance { get; set; } = new List<DocDocumentEntrance>();

    public virtual ICollection<DocDocumentOrderPurchase> DocDocumentOrderPurchase { get; set; } = new List<DocDocumentOrderPurchase>();

    public virtual ICollection<DocDocumentWorkorder> DocDocumentWorkorder { get; set; } = new List<DocDocumentWorkorder>();

    public virtual ICollection<DocDocumentProjectBranch> DocDocumentProjectBranch { get; set; } = new List<DocDocumentProjectBranch>();

    public virtual ICollection<DocDocumentRequisition> DocDocumentRequisition { get; set; } = new List<DocDocumentRequisition>();

    public virtual ICollection<DocDocumentDispatch> DocDocumentDispatch { get; set; } = new List<DocDocumentDispatch>();

    public virtual ICollection<DocDocumentRequest> DocDocumentRequest { get; set; } = new List<DocDocumentRequest>();

    public virtual ICollection<EquRental> EquRental { get; set; } = new List<EquRental>();

    public virtual ICollection<EquDetailRental> EquDetailRental { get; set; } = new List<EquDetailRental>();

    public virtual ICollection<EquEquipment> EquEquipment { get; set; } = new List<EquEquipment>();

    public virtual ICollection<EquTraceability> EquTraceability { get; set; } = new List<EquTraceability>();

    public virtual ICollection<GenStorage> GenStorage { get; set; } = new List<GenStorage>();

    /// <summary>
    /// Child branches whose IdBranchNavigation is this branch, the other half of the self-reference
    /// declared further down.
    /// </summary>
    public virtual ICollection<TerBranch> InverseIdBranchNavigation { get; set; } = new List<TerBranch>();

    public virtual ICollection<ProReportActivity> ProReportActivity { get; set; } = new List<ProReportActivity>();

    public virtual ICollection<TerContactBranch> TerContactBranch { get; set; } = new List<TerContactBranch>();

    public virtual GenZone? IdZoneNavigation { get; set; }

    /// <summary>
    /// Adviser and technical user are two separate optional SegUser references; SegUser lists them
    /// back in TerBranchIdUserAdviserNavigation and TerBranchIdUserTechnicalNavigation.
    /// </summary>
    public virtual SegUser? IdUserAdviserNavigation { get; set; }

    public virtual SegUser? IdUserTechnicalNavigation { get; set; }

    public virtual ICollection<TerBranchPricelist> TerBranchPricelist { get; set; } = new List<TerBranchPricelist>();

    /// <summary>
    /// Plain branch-user link rows, separate from the two role references above.
    /// </summary>
    public virtual ICollection<TerBranchUser> TerBranchUser { get; set; } = new List<TerBranchUser>();

    public virtual TerStateThird? IdStateThirdNavigation { get; set; } = null!;

    public virtual TerBranch? IdBranchNavigation { get; set; }

    /// <summary>
    /// Owning third; the type is non-nullable but starts as null!, so it stays null until something
    /// assigns it.
    /// </summary>
    public virtual TerThird IdThirdNavigation { get; set; } = null!;
}
