using System;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Lighter view of a user that keeps only the codes of the linked profile, job title, group,
    /// zone and parent user.
    /// </summary>
    public class ViewSegUserBaseObject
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

        public string UserCode { get; set; }
        /// <summary>
        /// Counters and timestamps are nullable and stay null for users who never logged in or
        /// failed.
        /// </summary>
        public int? AttemptsFailed { get; set; }
        public int? NumberIncome { get; set; }
        public DateTime? DateLastIncomeDh { get; set; }
        public DateTime? DateTriedFailedDh { get; set; }
        /// <summary>
        /// The stored password column travels with this row, so take care where it is logged. It is
        /// left out when the row is serialized to JSON.
        /// </summary>
        [JsonIgnore]
        public string Password { get; set; }
        public string Name { get; set; }
        public string Profession { get; set; }
        public string Address { get; set; }
        public string Phone { get; set; }
        /// <summary>
        /// Cost is decimal while commission is double; keep those types when mapping so the column
        /// precision holds.
        /// </summary>
        public decimal? CostHour { get; set; }
        public double? PercentageCommission { get; set; }
        /// <summary>
        /// Nullable flags have three states; null means unset, not false.
        /// </summary>
        public bool? AccessAlive { get; set; }
        public bool? ChangePassword { get; set; }
        public DateTime? DateLastChangePasswordDh { get; set; }
        public bool ApplySurcharge { get; set; }
        public bool Sex { get; set; }
        public int IdProfile { get; set; }
        public string SegProfileProfileCode { get; set; }
        public int IdJobtitle { get; set; }
        public string SegJobtitleJobtitleCode { get; set; }
        public int IdGroup { get; set; }
        public string SegGroupGroupCode { get; set; }
        public int IdZone { get; set; }
        public string GenZoneZoneCode { get; set; }
        public string Identification { get; set; }
        /// <summary>
        /// Parent-user reference; the SegUserParent columns describe that user, not this one.
        /// </summary>
        public int IdUser { get; set; }
        public string SegUserParentUserCode { get; set; }
        public string SegUserParentIdentification { get; set; }
        public bool Enabled { get; set; }
        public string IdDevice { get; set; }
        public string Cmm { get; set; }
        #region Relationship Many to One

        /// <summary>
        /// Display values for the many-to-one links, null unless the view fills them.
        /// </summary>
        public string User { get; set; } = null;

        public string Email { get; set; } = null;

        public string SegProfileProfile { get; set; } = null;

        public string SegJobtitleJobtitle { get; set; } = null;

        public string SegGroupGroup { get; set; } = null;

        public string GenZoneZone { get; set; } = null;

        public string SegUserParentUser { get; set; } = null;

        public string Multicompany { get; set; } = null;
        #endregion
    }
}
