/*
 * Represents a user together with every relation that meets it: five outward references to job
 * title, group, profile, a parent user and zone, of which only the profile is non-nullable, and
 * one collection for each table that points at a user. Where one table refers to a user in two
 * roles, there is a separate collection per role, named after that foreign key. Every collection
 * starts as an empty List, so rows can be added to a fresh instance straight away.
 */
using System.Collections.Generic;
using CYDEVEX.Transverse.Models.Objects;
namespace CYDEVEX.DataBase.Repository.Entities;

public class SegUser : SegUserObject
{
    public virtual SegJobtitle? IdJobtitleNavigation { get; set; }

    public virtual SegGroup? IdGroupNavigation { get; set; }

    public virtual SegProfile IdProfileNavigation { get; set; } = null!;

    /// <summary>
    /// Optional parent user in a self-reference; InverseIdUserNavigation below holds the users
    /// pointing here, so the hierarchy can be walked up or down.
    /// </summary>
    public virtual SegUser? IdUserNavigation { get; set; }

    public virtual GenZone? IdZoneNavigation { get; set; }


    public virtual ICollection<CntSettingProjection> CntSettingProjection { get; set; } = new List<CntSettingProjection>();

    public virtual ICollection<CntContract> CntContract { get; set; } = new List<CntContract>();

    public virtual ICollection<DisEvent> DisEvent { get; set; } = new List<DisEvent>();

    public virtual ICollection<DocDocumentComment> DocDocumentComment { get; set; } = new List<DocDocumentComment>();

    public virtual ICollection<DocDocumentQuotation> DocDocumentQuotation { get; set; } = new List<DocDocumentQuotation>();

    public virtual ICollection<DocDocumentEntrance> DocDocumentEntrance { get; set; } = new List<DocDocumentEntrance>();

    /// <summary>
    /// Documents where this user is the assigned user; the next collection covers the in-use key.
    /// Keep the two apart in queries, since they follow different foreign keys on DocDocument.
    /// </summary>
    public virtual ICollection<DocDocument> DocDocumentIdUserAssignedNavigation { get; set; } = new List<DocDocument>();

    public virtual ICollection<DocDocument> DocDocumentIdUserInUseNavigation { get; set; } = new List<DocDocument>();

    public virtual ICollection<DocDocumentWorkorder> DocDocumentWorkorder { get; set; } = new List<DocDocumentWorkorder>();

    public virtual ICollection<DocDocumentDispatch> DocDocumentDispatch { get; set; } = new List<DocDocumentDispatch>();

    public virtual ICollection<DocSupportItemDocument> DocSupportItemDocument { get; set; } = new List<DocSupportItemDocument>();

    public virtual ICollection<EquLoan> EquLoan { get; set; } = new List<EquLoan>();

    /// <summary>
    /// Expenses split by role: this collection follows the approve key, the next one the applicant
    /// key, so a user may appear on both sides.
    /// </summary>
    public virtual ICollection<GasExpense> GasExpenseIdUserApproveNavigation { get; set; } = new List<GasExpense>();

    public virtual ICollection<GasExpense> GasExpenseIdUserApplicantNavigation { get; set; } = new List<GasExpense>();

    public virtual ICollection<GenStorageUser> GenStorageUser { get; set; } = new List<GenStorageUser>();

    /// <summary>
    /// Notifications reached through the destination key; the following collection reaches them
    /// through the origin key instead.
    /// </summary>
    public virtual ICollection<GenNotification> GenNotificationIdUserDestinationNavigation { get; set; } = new List<GenNotification>();

    public virtual ICollection<GenNotification> GenNotificationIdUserOriginNavigation { get; set; } = new List<GenNotification>();

    /// <summary>
    /// Users whose IdUserNavigation points at this one, the other side of the self-reference above.
    /// </summary>
    public virtual ICollection<SegUser> InverseIdUserNavigation { get; set; } = new List<SegUser>();

    public virtual ICollection<OrtProgramming> OrtProgramming { get; set; } = new List<OrtProgramming>();

    public virtual ICollection<ProExecutors> ProExecutors { get; set; } = new List<ProExecutors>();

    public virtual ICollection<SegPreference> SegPreference { get; set; } = new List<SegPreference>();

    public virtual ICollection<SegRecordRequest> SegRecordRequest { get; set; } = new List<SegRecordRequest>();

    public virtual ICollection<SegUserCatalogEquipment> SegUserCatalogEquipment { get; set; } = new List<SegUserCatalogEquipment>();

    public virtual ICollection<TerContact> TerContact { get; set; } = new List<TerContact>();

    public virtual ICollection<TerContactEquipment> TerContactEquipment { get; set; } = new List<TerContactEquipment>();

    /// <summary>
    /// Branches where this user is adviser, and in the next collection technical user; these mirror
    /// TerBranch's two optional SegUser references.
    /// </summary>
    public virtual ICollection<TerBranch> TerBranchIdUserAdviserNavigation { get; set; } = new List<TerBranch>();

    public virtual ICollection<TerBranch> TerBranchIdUserTechnicalNavigation { get; set; } = new List<TerBranch>();

    /// <summary>
    /// Plain user-branch link rows, kept apart from the adviser and technical roles; TerBranchUser
    /// requires both sides.
    /// </summary>
    public virtual ICollection<TerBranchUser> TerBranchUser { get; set; } = new List<TerBranchUser>();

    public virtual ICollection<TerThirdUser> TerThirdUser { get; set; } = new List<TerThirdUser>();
}
