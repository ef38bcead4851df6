/*
 * Returns permissions together with a list of Preference values. Permissions split into tabs,
 * modal bar entries and actions. Tabs hold one fixed BasicInfo entry plus a list of additional
 * ones, and every entry is described by a name, a code, an order and an optional icon.
 */
using CYDEVEX.Transverse.Models.Endpoints.CustomData.Preferences;
using System.Collections.Generic;

namespace CYDEVEX.Transverse.Models.Endpoints.Authentication.Permission
{
    public class GetPermissionsResponse
    {
        public required PermissionsGPR Permissions { get; set; }
        public required List<Preference> Preferences { get; set; }
    }

    public class PermissionsGPR
    {
        public required TabsGPR Tabs { get; set; }
        public required List<PermissionGPR> ModalBar { get; set; }
        public required List<PermissionGPR> Actions { get; set; }
    }

    public class TabsGPR
    {
        public required BasicInfoTab BasicInfo { get; set; }
        public required List<PermissionGPR> Additionals { get; set; }
    }

    /// <summary>
    /// Unlike PermissionGPR, BasicInfoTab has no Id or IdForm, so the basic entry carries no form
    /// id.
    /// </summary>
    public class BasicInfoTab
    {
        public required string Name { get; set; }
        public required string Code { get; set; }
        public int Order { get; set; }
        public string? Icon { get; set; }
    }

    public class PermissionGPR
    {
        public int Id { get; set; }
        public required string Name { get; set; }
        public required string Code { get; set; }
        public int? IdForm { get; set; }
        public int Order { get; set; }
        public string? Icon { get; set; }
    }
}
