using System;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Class DTO ViewSegUserDTO
    /// </summary>
    public class ViewSegUserDTO
    {
        #region Propertys

        /// <summary>
        /// Id unique
        /// </summary>
        public int Id { get; set; }

        #region SegUser

        /// <summary>
        /// Code of SegUser
        /// </summary>
        public string UserCode { get; set; }

        /// <summary>
        /// AttemptsFailed
        /// </summary>
        public int? AttemptsFailed { get; set; }

        /// <summary>
        /// NumberIncome of SegUser
        /// </summary>
        public int? NumberIncome { get; set; }

        /// <summary>
        /// DateLastIncomeDh of SegUser
        /// </summary>
        public DateTime? DateLastIncomeDh { get; set; }

        /// <summary>
        /// Date of last attempt val password
        /// </summary>
        public DateTime? DateTriedFailedDh { get; set; }

        /// <summary>
        /// Name of SegUser
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Profession of SegUser
        /// </summary>
        public string Profession { get; set; }

        /// <summary>
        /// Address of SegUser
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// Phone of SegUser
        /// </summary>
        public string Phone { get; set; }

        /// <summary>
        /// CostHour of SegUser
        /// </summary>
        public decimal? CostHour { get; set; }

        /// <summary>
        /// PercentageCommission of SegUser
        /// </summary>
        public double? PercentageCommission { get; set; }

        /// <summary>
        /// AccessAlive of SegUser
        /// </summary>
        public bool? AccessAlive { get; set; }

        /// <summary>
        /// ChangePassword of SegUser
        /// </summary>
        public bool? ChangePassword { get; set; }

        /// <summary>
        /// DateLastChangePasswordDh of SegUser
        /// </summary>
        public DateTime? DateLastChangePasswordDh { get; set; }

        /// <summary>
        /// ApplySurcharge of SegUser
        /// </summary>
        public bool ApplySurcharge { get; set; }

        /// <summary>
        /// Sex of SegUser
        /// </summary>
        public bool Sex { get; set; } = false;

        /// <summary>
        /// IdProfile
        /// </summary>
        public int IdProfile { get; set; }

        /// <summary>
        /// Foranea Profile
        /// </summary>

        public string SegProfileProfileCode { get; set; } = null;

#pragma warning disable CS8618 // Campo que no acepta valores NULL debe contener un valor distinto de NULL al salir del constructor. Considere la posibilidad de declararlo como Nullable.
        public string SegProfileProfile { get; set; } = null;
#pragma warning restore CS8618 // Campo que no acepta valores NULL debe contener un valor distinto de NULL al salir del constructor. Considere la posibilidad de declararlo como Nullable.
        /// <summary>
        /// Flattened profile columns follow the Seg/Profile prefix convention, which AutoMapper
        /// uses to fill them from the related profile by name.
        /// </summary>
        public string SegProfileDescription { get; set; } = null;

        /// <summary>
        /// Nullable so a missing profile stays null instead of reading as false.
        /// </summary>
        public bool? SegProfileShowButtons { get; set; } = null;

        public bool? SegProfileForClient { get; set; } = null;

        public bool? SegProfileForSupplier { get; set; } = null;

        /// <summary>
        /// Cmm of the related profile, kept apart from the user's own Cmm.
        /// </summary>
        public string SegProfileCmm { get; set; } = null;

        /// <summary>
        /// IdJobtitle
        /// </summary>
        public int IdJobtitle { get; set; }

        /// <summary>
        /// Foranea Jobtitle
        /// </summary>
        public string SegJobtitleJobtitleCode { get; set; } = null;

#pragma warning disable CS8618 // Campo que no acepta valores NULL debe contener un valor distinto de NULL al salir del constructor. Considere la posibilidad de declararlo como Nullable.
        public string SegJobtitleJobtitle { get; set; } = null;
#pragma warning restore CS8618 // Campo que no acepta valores NULL debe contener un valor distinto de NULL al salir del constructor. Considere la posibilidad de declararlo como Nullable.
        /// <summary>
        /// These flags stay null when no job title is joined, so null means unknown, not false.
        /// </summary>
        public bool? SegJobtitleIsTechnical { get; set; } = null;

        public bool? SegJobtitleIsCommercial { get; set; } = null;

        public bool? SegJobtitleIsCoordinator { get; set; } = null;

        /// <summary>
        /// Nullable decimal so an unset hourly value is not taken as zero.
        /// </summary>
        public decimal? SegJobtitleValueHour { get; set; } = null;

        /// <summary>
        /// Not nullable, unlike the other job title flags, so a missing job title reads as false
        /// here.
        /// </summary>
        public bool SegJobtitleIsAdministrative { get; set; } = false;

        /// <summary>
        /// Cmm of the related job title.
        /// </summary>
        public string SegJobtitleCmm { get; set; } = null;

        /// <summary>
        /// IdGroup
        /// </summary>
        public int IdGroup { get; set; }

        /// <summary>
        /// Foranea Group
        /// </summary>
        public string SegGroupGroupCode { get; set; } = null;

#pragma warning disable CS8618 // Campo que no acepta valores NULL debe contener un valor distinto de NULL al salir del constructor. Considere la posibilidad de declararlo como Nullable.
        public string SegGroupGroup { get; set; } = null;
#pragma warning restore CS8618 // Campo que no acepta valores NULL debe contener un valor distinto de NULL al salir del constructor. Considere la posibilidad de declararlo como Nullable.
        /// <summary>
        /// Defaults to false, so a user with no group looks like a user whose group is not alive.
        /// </summary>
        public bool SegGroupAlive { get; set; } = false;

        /// <summary>
        /// Cmm of the related group.
        /// </summary>
        public string SegGroupCmm { get; set; } = null;

        /// <summary>
        /// IdZone
        /// </summary>
        public int IdZone { get; set; }

        /// <summary>
        /// Foranea Zone
        /// </summary>
        public string GenZoneZoneCode { get; set; } = null;

        /// <summary>
        /// Not nullable, so a missing zone reads as level 0.
        /// </summary>
        public int GenZoneLevel { get; set; }
#pragma warning disable CS8618 // Campo que no acepta valores NULL debe contener un valor distinto de NULL al salir del constructor. Considere la posibilidad de declararlo como Nullable.
        public string GenZoneZone { get; set; } = null;
#pragma warning restore CS8618 // Campo que no acepta valores NULL debe contener un valor distinto de NULL al salir del constructor. Considere la posibilidad de declararlo como Nullable.
        /// <summary>
        /// Nullable so an unset displacement is not read as zero.
        /// </summary>
        public double? GenZoneTimeDisplacement { get; set; } = null;

        /// <summary>
        /// The zone's own IdZone column, a separate value from this user's IdZone above.
        /// </summary>
        public int GenZoneIdZone { get; set; }

        /// <summary>
        /// External code of the zone.
        /// </summary>
        public string GenZoneCodeExternal { get; set; } = null;

        /// <summary>
        /// Cmm of the related zone.
        /// </summary>
        public string GenZoneCmm { get; set; } = null;

        /// <summary>
        /// Identification of SegUser
        /// </summary>
        public string Identification { get; set; }
        #endregion

        #region SegUserParent

        /// <summary>
        /// Primary
        /// </summary>
        public int IdUser { get; set; }

        /// <summary>
        /// UserCode of SegUserParent
        /// </summary>
        public string SegUserParentUserCode { get; set; } = null;

        /// <summary>
        /// AttemptsFailed
        /// </summary>
        public int? SegUserParentAttemptsFailed { get; set; }

        /// <summary>
        /// NumberIncome of SegUserParent
        /// </summary>
        public int? SegUserParentNumberIncome { get; set; } = null;

        /// <summary>
        /// DateLastIncomeDh of SegUserParent
        /// </summary>
        public DateTime? SegUserParentDateLastIncomeDh { get; set; } = null;

        /// <summary>
        /// Date of last attempt val password
        /// </summary>
        public DateTime? SegUserParentDateTriedFailedDh { get; set; }

        /// <summary>
        /// Password of SegUserParent
        /// </summary>
        [JsonIgnore]
        public string SegUserParentPassword { get; set; } = null;

        /// <summary>
        /// Name of SegUserParent
        /// </summary>
        public string SegUserParentName { get; set; } = null;

        /// <summary>
        /// Profession of SegUserParent
        /// </summary>
        public string SegUserParentProfession { get; set; } = null;

        /// <summary>
        /// Address of SegUserParent
        /// </summary>
        public string SegUserParentAddress { get; set; } = null;

        /// <summary>
        /// Phone of SegUserParent
        /// </summary>
        public string SegUserParentPhone { get; set; } = null;

        /// <summary>
        /// CostHour of SegUserParent
        /// </summary>
        public decimal? SegUserParentCostHour { get; set; } = null;

        /// <summary>
        /// PercentageCommission of SegUserParent
        /// </summary>
        public double? SegUserParentPercentageCommission { get; set; } = null;

        /// <summary>
        /// AccessAlive of SegUserParent
        /// </summary>
        public bool? SegUserParentAccessAlive { get; set; }

        /// <summary>
        /// ChangePassword of SegUserParent
        /// </summary>
        public bool? SegUserParentChangePassword { get; set; } = null;

        /// <summary>
        /// DateLastChangePasswordDh of SegUserParent
        /// </summary>
        public DateTime? SegUserParentDateLastChangePasswordDh { get; set; } = null;

        /// <summary>
        /// ApplySurcharge of SegUserParent
        /// </summary>
        public bool SegUserParentApplySurcharge { get; set; } = false;

        /// <summary>
        /// Sex of SegUserParent
        /// </summary>
        public bool SegUserParentSex { get; set; } = false;

        /// <summary>
        /// IdProfile
        /// </summary>
        public int SegUserParentIdProfile { get; set; }

        /// <summary>
        /// IdJobtitle
        /// </summary>
        public int SegUserParentIdJobtitle { get; set; }

        /// <summary>
        /// IdGroup
        /// </summary>
        public int SegUserParentIdGroup { get; set; }

        /// <summary>
        /// IdZone
        /// </summary>
        public int SegUserParentIdZone { get; set; } = 0;

        /// <summary>
        /// Identification of SegUserParent
        /// </summary>
        public string SegUserParentIdentification { get; set; } = null;

        /// <summary>
        /// IdUser
        /// </summary>
        public int SegUserParentIdUser { get; set; }

        /// <summary>
        /// Enabled of SegUserParent
        /// </summary>
        public bool SegUserParentEnabled { get; set; } = false;

        /// <summary>
        /// IdDevice
        /// </summary>
        public string SegUserParentIdDevice { get; set; } = null;

        /// <summary>
        /// Cmm of the parent user, kept apart from the user's own Cmm.
        /// </summary>
        public string SegUserParentCmm { get; set; } = null;

        #endregion

        #region SegUserParent1

        /// <summary>
        /// Enabled of SegUser
        /// </summary>
        public bool Enabled { get; set; } = false;

        /// <summary>
        /// User
        /// </summary>
        public string? User { get; set; } = null;

        /// <summary>
        /// Email of SegUser
        /// </summary>
        public string? Email { get; set; } = null;

        /// <summary>
        /// IdDevice
        /// </summary>
        public string? IdDevice { get; set; } = null;

        /// <summary>
        /// Declared non-nullable with no initializer, so it stays null until it is mapped.
        /// </summary>
        public string Cmm { get; set; }

        /// <summary>
        /// User of SegUserParent
        /// </summary>
        public string? SegUserParentUser { get; set; } = null;

        /// <summary>
        /// Unlike its neighbours it has no explicit default, but it still starts as null.
        /// </summary>
        public string? SegUserParentEmail { get; set; }
        #endregion 
        #endregion
    }
}
