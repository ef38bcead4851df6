/*
 * Holds one flat user row widened with the columns of its profile, job title, group and zone, and
 * with those of the user under IdUser. Each of these sets sits under its own prefix, where
 * ViewSegUserBaseObject keeps only their codes. IdProfile, IdJobtitle, IdGroup, IdZone and IdUser
 * are keys, and the prefixed fields after each describe the row they point to, though the class
 * does nothing to keep them in step. Value-type fields read 0 or false when unset, while nullable
 * ones read null.
 */
using System;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewSegUserObject
    {
        public int Id { get; set; }

        /// <summary>
        /// Unique identifier
        /// </summary>
        public string Uid { get; set; }

        /// <summary>
        /// Unique foreign key
        /// </summary>
        public string Eid { get; set; }

        /// <summary>
        /// User who makes modification
        /// </summary>
        public int IdUserModifier { get; set; }

        /// <summary>
        /// User who makes creation
        /// </summary>
        public int IdUserCreator { get; set; }

        /// <summary>
        /// Modification date
        /// </summary>
        public DateTime DateModification { get; set; }

        /// <summary>
        /// Creation date
        /// </summary>
        public DateTime DateCreation { get; set; }

        /// <summary>
        /// Indicates if it is alive
        /// </summary>
        public bool Active { get; set; }

        /// <summary>
        /// AttemptsFailed, NumberIncome and the two Dh dates are nullable, so a user with no
        /// recorded value reads null rather than 0 or DateTime.MinValue.
        /// </summary>
        public string UserCode { get; set; }
        public int? AttemptsFailed { get; set; }
        public int? NumberIncome { get; set; }
        public DateTime? DateLastIncomeDh { get; set; }
        public DateTime? DateTriedFailedDh { get; set; }
        /// <summary>
        /// This row carries the stored password of both the user and the parent user, so take care
        /// where it is logged. Both are left out when the row is serialized to JSON.
        /// </summary>
        [JsonIgnore]
        public string Password { get; set; }
        public string Name { get; set; }
        public string Profession { get; set; }
        public string Address { get; set; }
        public string Phone { get; set; }
        public decimal? CostHour { get; set; }
        public double? PercentageCommission { get; set; }
        public bool? AccessAlive { get; set; }
        public bool? ChangePassword { get; set; }
        public DateTime? DateLastChangePasswordDh { get; set; }
        public bool ApplySurcharge { get; set; }
        public bool Sex { get; set; }
        /// <summary>
        /// IdProfile, IdJobtitle, IdGroup and IdZone are each a plain int, so a row without that
        /// link reads 0, while the bool? flags in the group after each key read null.
        /// </summary>
        public int IdProfile { get; set; }
        public string SegProfileProfileCode { get; set; }
        public string SegProfileDescription { get; set; }
        public bool? SegProfileShowButtons { get; set; }
        public bool? SegProfileForClient { get; set; }
        public bool? SegProfileForSupplier { get; set; }
        public string SegProfileCmm { get; set; }
        public int IdJobtitle { get; set; }
        public string SegJobtitleJobtitleCode { get; set; }
        public bool? SegJobtitleIsTechnical { get; set; }
        public bool? SegJobtitleIsCommercial { get; set; }
        public bool? SegJobtitleIsCoordinator { get; set; }
        public decimal? SegJobtitleValueHour { get; set; }
        /// <summary>
        /// SegJobtitleIsAdministrative is plain bool, unlike the other job-title flags, so it reads
        /// false where they would read null.
        /// </summary>
        public bool SegJobtitleIsAdministrative { get; set; }
        public string SegJobtitleCmm { get; set; }
        public int IdGroup { get; set; }
        public string SegGroupGroupCode { get; set; }
        /// <summary>
        /// SegGroupAlive is a flag separate from the row's own Active and Enabled, and the class
        /// ties none of them together.
        /// </summary>
        public bool SegGroupAlive { get; set; }
        public string SegGroupCmm { get; set; }
        public int IdZone { get; set; }
        public string GenZoneZoneCode { get; set; }
        public double? GenZoneTimeDisplacement { get; set; }
        /// <summary>
        /// GenZoneIdZone is an int column held with the zone's own fields, separate from IdZone
        /// above, which is this row's zone key.
        /// </summary>
        public int GenZoneLevel { get; set; }
        public int GenZoneIdZone { get; set; }
        public string GenZoneCodeExternal { get; set; }
        public string GenZoneCmm { get; set; }
        public string Identification { get; set; }
        /// <summary>
        /// IdUser is the key whose fields follow under SegUserParent. It is distinct from Id, the
        /// row's own key, and from SegUserParentIdUser, the IdUser column carried with those parent
        /// fields.
        /// </summary>
        public int IdUser { get; set; }
        public string SegUserParentUserCode { get; set; }
        public int? SegUserParentAttemptsFailed { get; set; }
        public int? SegUserParentNumberIncome { get; set; }
        public DateTime? SegUserParentDateLastIncomeDh { get; set; }
        public DateTime? SegUserParentDateTriedFailedDh { get; set; }
        /// <summary>
        /// This attribute alone keeps the parent password out of System.Text.Json. It is skipped
        /// both when writing and when reading JSON, so it is never bound from incoming JSON, and
        /// serializers other than System.Text.Json do not honor it.
        /// </summary>
        [JsonIgnore]
        public string SegUserParentPassword { get; set; }
        public string SegUserParentName { get; set; }
        public string SegUserParentProfession { get; set; }
        public string SegUserParentAddress { get; set; }
        public string SegUserParentPhone { get; set; }
        public decimal? SegUserParentCostHour { get; set; }
        public double? SegUserParentPercentageCommission { get; set; }
        public bool? SegUserParentAccessAlive { get; set; }
        public bool? SegUserParentChangePassword { get; set; }
        public DateTime? SegUserParentDateLastChangePasswordDh { get; set; }
        public bool SegUserParentApplySurcharge { get; set; }
        public bool SegUserParentSex { get; set; }
        public int SegUserParentIdProfile { get; set; }
        public int SegUserParentIdJobtitle { get; set; }
        public int SegUserParentIdGroup { get; set; }
        public int SegUserParentIdZone { get; set; }
        public string SegUserParentIdentification { get; set; }
        public int SegUserParentIdUser { get; set; }
        public bool SegUserParentEnabled { get; set; }
        public string SegUserParentIdDevice { get; set; }
        public string SegUserParentCmm { get; set; }
        /// <summary>
        /// Enabled and IdDevice belong to the user row itself, after the parent block.
        /// SegUserParentEnabled and SegUserParentIdDevice are the parent's.
        /// </summary>
        public bool Enabled { get; set; }
        public string IdDevice { get; set; }
        public string Cmm { get; set; }
        #region Relationship Many to One

        /// <summary>
        /// These null initializers match the string default. Email and SegUserParentEmail live in
        /// this region rather than with the other user and parent fields.
        /// </summary>
        public string User { get; set; } = null;

        public string Email { get; set; } = null;

        public string SegProfileProfile { get; set; } = null;

        public string SegJobtitleJobtitle { get; set; } = null;

        public string SegGroupGroup { get; set; } = null;

        public string GenZoneZone { get; set; } = null;

        public string SegUserParentUser { get; set; } = null;

        public string SegUserParentEmail { get; set; } = null;

        public string Multicompany { get; set; } = null;
        #endregion
    }
}
