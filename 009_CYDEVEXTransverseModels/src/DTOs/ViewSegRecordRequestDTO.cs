/*
 * Describes a request record at two widths. The narrow class keeps the outcome, response message,
 * size, service URL, module and application, plus the user's code, identification and display
 * name. The wide one adds the user's account fields under SegUser. Both are plain property bags.
 * System.Text.Json is referenced only for the attribute that keeps the password out of JSON.
 */
using System;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// DTO base para la vista vw_Seg_RecordRequest
/// </summary>
public class ViewSegRecordRequestBaseDTO
{
    public int Id { get; set; }

    public string RecordRequestCode { get; set; }

    public bool IsSuccessful { get; set; }

    public string MessageResponse { get; set; }

    public int IdUser { get; set; }

    public string SegUserUserCode { get; set; }

    public string SegUserIdentification { get; set; }

    /// <summary>
    /// Nullable double, so an unknown size stays null rather than 0.
    /// </summary>
    public double? SizeRequest { get; set; }

    public string Cmm { get; set; }

    public string RecordRequest { get; set; } = default!;

    public string UrlService { get; set; } = default!;

    public string Module { get; set; } = default!;

    public string Application { get; set; } = default!;

    public string SegUserUser { get; set; } = default!;

}

/// <summary>
/// DTO para la vista vw_Seg_RecordRequest
/// </summary>
public class ViewSegRecordRequestDTO
{
    public int Id { get; set; }

    public string RecordRequestCode { get; set; }

    public bool IsSuccessful { get; set; }

    public string MessageResponse { get; set; }

    public int IdUser { get; set; }

    public string SegUserUserCode { get; set; }

    public int? SegUserAttemptsFailed { get; set; }

    public int? SegUserNumberIncome { get; set; }

    public DateTime? SegUserDateLastIncomeDh { get; set; }

    public DateTime? SegUserDateTriedFailedDh { get; set; }

    /// <summary>
    /// System.Text.Json skips this property in both directions: it is not written to output, and a
    /// password in incoming JSON is not read into it. The attribute belongs to System.Text.Json, so
    /// the skip applies only when that serializer is used.
    /// </summary>
    [JsonIgnore]
    public string SegUserPassword { get; set; }

    public string SegUserName { get; set; }

    public string SegUserProfession { get; set; }

    public string SegUserAddress { get; set; }

    public string SegUserPhone { get; set; }

    /// <summary>
    /// CostHour is decimal and PercentageCommission is double, and C# has no implicit conversion
    /// between them. Combining them, for example a cost of 20m with a commission of 5.0, needs an
    /// explicit cast on one side.
    /// </summary>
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

    public int SegUserIdUser { get; set; }

    public bool SegUserEnabled { get; set; }

    public string SegUserIdDevice { get; set; }

    public string SegUserCmm { get; set; }

    public double? SizeRequest { get; set; }

    public string Cmm { get; set; }

    public string RecordRequest { get; set; } = default!;

    public string UrlService { get; set; } = default!;

    public string Module { get; set; } = default!;

    public string Application { get; set; } = default!;

    public string SegUserUser { get; set; } = default!;

    public string SegUserEmail { get; set; } = default!;

}
