/*
 * Represents a third party at the centre of most relations: contracts, documents, equipment,
 * rentals, licences, contacts, branches and price lists all point at it. Its own outward
 * references, to payment shape, nature, zone and state, are all nullable. Where another table
 * refers to a third in several roles, there is one collection per role, named after that key, and
 * every collection starts as an empty List.
 */
using System.Collections.Generic;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class TerThird : TerThirdObject
{
    public virtual ICollection<CatBrand> CatBrand { get; set; } = new List<CatBrand>();

    public virtual ICollection<CntSettingsContract> CntSettingsContract { get; set; } = new List<CntSettingsContract>();

    /// <summary>
    /// Contracts reached through the IdThird key; CntContractIdThirdServiceNavigation, next,
    /// follows the separate service key, so one contract can sit in two thirds' lists.
    /// </summary>
    public virtual ICollection<CntContract> CntContractIdThirdNavigation { get; set; } = new List<CntContract>();

    public virtual ICollection<CntContract> CntContractIdThirdServiceNavigation { get; set; } = new List<CntContract>();

    public virtual ICollection<DocDocumentEntrance> DocDocumentEntrance { get; set; } = new List<DocDocumentEntrance>();

    /// <summary>
    /// Client and supplier are separate keys on DocDocument, so one document can show under client
    /// for one third and under supplier for another.
    /// </summary>
    public virtual ICollection<DocDocument> DocDocumentIdThirdClientNavigation { get; set; } = new List<DocDocument>();

    public virtual ICollection<DocDocument> DocDocumentIdThirdSupplierNavigation { get; set; } = new List<DocDocument>();

    public virtual ICollection<DocDocumentDispatch> DocDocumentDispatch { get; set; } = new List<DocDocumentDispatch>();

    public virtual ICollection<EquRental> EquRental { get; set; } = new List<EquRental>();

    public virtual ICollection<EquBell> EquBell { get; set; } = new List<EquBell>();

    public virtual ICollection<EquDetailRental> EquDetailRental { get; set; } = new List<EquDetailRental>();

    /// <summary>
    /// Three equipment collections, one per key: buyer, IdThird and service; a single equipment row
    /// can appear in up to three thirds' lists.
    /// </summary>
    public virtual ICollection<EquEquipment> EquEquipmentIdThirdBuyerNavigation { get; set; } = new List<EquEquipment>();

    public virtual ICollection<EquEquipment> EquEquipmentIdThirdNavigation { get; set; } = new List<EquEquipment>();

    public virtual ICollection<EquEquipment> EquEquipmentIdThirdServiceNavigation { get; set; } = new List<EquEquipment>();

    public virtual ICollection<EquTraceability> EquTraceability { get; set; } = new List<EquTraceability>();

    public virtual ICollection<GenSettingService> GenSettingService { get; set; } = new List<GenSettingService>();

    public virtual ICollection<LicLicense> LicLicense { get; set; } = new List<LicLicense>();

    public virtual ICollection<SegProfileThird> SegProfileThird { get; set; } = new List<SegProfileThird>();

    public virtual ICollection<TerContact> TerContact { get; set; } = new List<TerContact>();

    /// <summary>
    /// Branches whose non-nullable IdThirdNavigation is this third.
    /// </summary>
    public virtual ICollection<TerBranch> TerBranch { get; set; } = new List<TerBranch>();

    public virtual ICollection<TerThirdPricelist> TerThirdPricelist { get; set; } = new List<TerThirdPricelist>();

    public virtual ICollection<TerThirdSector> TerThirdSector { get; set; } = new List<TerThirdSector>();

    public virtual ICollection<TerThirdUser> TerThirdUser { get; set; } = new List<TerThirdUser>();

    /// <summary>
    /// All four outward references are nullable, so a third can exist without payment shape,
    /// nature, zone or state.
    /// </summary>
    public virtual DocShapePay? IdShapePayNavigation { get; set; }

    public virtual TerNatureThird? IdNatureThirdNavigation { get; set; }

    public virtual GenZone? IdZoneNavigation { get; set; }

    public virtual TerStateThird? IdStateThirdNavigation { get; set; }
}
