/*
 * Central equipment record that many other entities point to. It holds eleven optional references
 * to catalog, cost, state, system, location, version and third-party rows, and nineteen
 * collections of records that refer back to it. Through IdEquipmentNavigation and
 * InverseIdEquipmentNavigation it refers to its own type and so forms a parent-child tree of
 * equipment. Every collection starts as an empty list, so a new instance can be navigated without
 * null checks.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class EquEquipment: EquEquipmentObject
{
    public virtual CatCatalogEquipment? IdCatalogEquipmentNavigation { get; set; }

    public virtual DocCenterCost? IdCenterCostNavigation { get; set; }

    /// <summary>
    /// Parent in the equipment tree. A null value marks a top-level item, which is where an upward
    /// walk stops.
    /// </summary>
    public virtual EquEquipment? IdEquipmentNavigation { get; set; }

    public virtual EquStateEquipment? IdStateEquipmentNavigation { get; set; }

    public virtual CatSystem? IdSystemNavigation { get; set; }

    public virtual TerBranch? IdBranchNavigation { get; set; }

    /// <summary>
    /// Three separate TerThird references, one each for buyer, plain and service roles, so the same
    /// third party may appear in more than one of them.
    /// </summary>
    public virtual TerThird? IdThirdBuyerNavigation { get; set; }

    public virtual TerThird? IdThirdNavigation { get; set; }

    public virtual TerThird? IdThirdServiceNavigation { get; set; }

    public virtual CatVersionEquipment? IdVersionEquipmentNavigation { get; set; }

    public virtual GenZone? IdZoneNavigation { get; set; }

    public virtual ICollection<AlqHistoricalRental> AlqHistoricalRental { get; set; } = new List<AlqHistoricalRental>();

    public virtual ICollection<CntSettingProjection> CntSettingProjection { get; set; } = new List<CntSettingProjection>();

    public virtual ICollection<DisEvent> DisEvent { get; set; } = new List<DisEvent>();

    public virtual ICollection<DisWorkEquipment> DisWorkEquipment { get; set; } = new List<DisWorkEquipment>();

    public virtual ICollection<DocDocumentQuotation> DocDocumentQuotation { get; set; } = new List<DocDocumentQuotation>();

    public virtual ICollection<DocDocumentWorkorder> DocDocumentWorkorder { get; set; } = new List<DocDocumentWorkorder>();

    public virtual ICollection<DocDocumentRequest> DocDocumentRequest { get; set; } = new List<DocDocumentRequest>();

    public virtual ICollection<EquCycleHorometer> EquCycleHorometer { get; set; } = new List<EquCycleHorometer>();

    public virtual ICollection<EquDetailRental> EquDetailRental { get; set; } = new List<EquDetailRental>();

    public virtual ICollection<EquDetailPayRental> EquDetailPayRental { get; set; } = new List<EquDetailPayRental>();

    public virtual ICollection<EquEquipmentAttribute> EquEquipmentAttribute { get; set; } = new List<EquEquipmentAttribute>();

    public virtual ICollection<EquEquipmentItemDocument> EquEquipmentItemDocument { get; set; } = new List<EquEquipmentItemDocument>();

    public virtual ICollection<EquOverhall> EquOverhall { get; set; } = new List<EquOverhall>();

    public virtual ICollection<EquLoanEquipment> EquLoanEquipment { get; set; } = new List<EquLoanEquipment>();

    /// <summary>
    /// EquTraceability refers to equipment twice, so two collections keep the roles apart. This one
    /// holds rows where this item is the equipment, and the next one holds rows where it is the
    /// parent.
    /// </summary>
    public virtual ICollection<EquTraceability> EquTraceabilityIdEquipmentNavigation { get; set; } = new List<EquTraceability>();

    public virtual ICollection<EquTraceability> EquTraceabilityIdEquipmentParentNavigation { get; set; } = new List<EquTraceability>();

    /// <summary>
    /// Child equipment, the reverse side of IdEquipmentNavigation above. Moving an item to another
    /// parent means changing both sides consistently.
    /// </summary>
    public virtual ICollection<EquEquipment> InverseIdEquipmentNavigation { get; set; } = new List<EquEquipment>();

    public virtual ICollection<ProResourcePhysical> ProResourcePhysical { get; set; } = new List<ProResourcePhysical>();

    public virtual ICollection<TerContactEquipment> TerContactEquipment { get; set; } = new List<TerContactEquipment>();
}
