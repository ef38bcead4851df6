using System;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Full view of a logged service request, flattening every column of the requesting user beside
    /// the request.
    /// </summary>
    public class ViewSegRecordRequestObject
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

        public string RecordRequestCode { get; set; }
        public bool IsSuccessful { get; set; }
        public string MessageResponse { get; set; }
        /// <summary>
        /// Requesting user; the SegUser columns below describe this user as the view saw them.
        /// </summary>
        public int IdUser { get; set; }
        public string SegUserUserCode { get; set; }
        public int? SegUserAttemptsFailed { get; set; }
        public int? SegUserNumberIncome { get; set; }
        public DateTime? SegUserDateLastIncomeDh { get; set; }
        public DateTime? SegUserDateTriedFailedDh { get; set; }
        /// <summary>
        /// The user's stored password column travels with this row, so take care where the object
        /// is logged. It is left out when the object is serialized to JSON.
        /// </summary>
        [JsonIgnore]
        public string SegUserPassword { get; set; }
        public string SegUserName { get; set; }
        public string SegUserProfession { get; set; }
        public string SegUserAddress { get; set; }
        public string SegUserPhone { get; set; }
        public decimal? SegUserCostHour { get; set; }
        public double? SegUserPercentageCommission { get; set; }
        public bool? SegUserAccessAlive { get; set; }
        public bool? SegUserChangePassword { get; set; }
        public DateTime? SegUserDateLastChangePasswordDh { get; set; }
        public bool SegUserApplySurcharge { get; set; }
        public bool SegUserSex { get; set; }
        public int SegUserIdProfile { get; set; }
        public int SegUserIdJobtitle { get; set; }
        public int SegUserIdGroup { get; set; }
        public int SegUserIdZone { get; set; }
        public string SegUserIdentification { get; set; }
        /// <summary>
        /// The user's own parent-user reference, not the IdUser of the request above.
        /// </summary>
        public int SegUserIdUser { get; set; }
        public bool SegUserEnabled { get; set; }
        public string SegUserIdDevice { get; set; }
        public string SegUserCmm { get; set; }
        /// <summary>
        /// Request size is optional and stays null when not measured.
        /// </summary>
        public double? SizeRequest { get; set; }
        public string Cmm { get; set; }
        #region Relationship Many to One

        /// <summary>
        /// Display values for the many-to-one links, null unless the view fills them.
        /// </summary>
        public string RecordRequest { get; set; } = null;

        public string UrlService { get; set; } = null;

        public string Module { get; set; } = null;

        public string Application { get; set; } = null;

        public string SegUserUser { get; set; } = null;

        public string SegUserEmail { get; set; } = null;

        public string Multicompany { get; set; } = null;
        #endregion
    }
}
