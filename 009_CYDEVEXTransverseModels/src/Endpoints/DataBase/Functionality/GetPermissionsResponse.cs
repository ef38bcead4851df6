/*
 * Response listing permissions. Each permission names a form by IdForm, has a position given by
 * Order and an optional icon, and nests its type as an id, name and code record.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.DataBase.Functionality
{
    public class GetPermissionsResponse
    {
        public required List<PermissionGPR> Permissions { get; set; }
    }

    public class PermissionGPR
    {
        public int Id { get; set; }
        public required string Name { get; set; }
        public required string Code { get; set; }
        public int IdForm { get; set; }
        public int Order { get; set; }
        /// <summary>
        /// Nullable; a permission can have no icon.
        /// </summary>
        public string? Icon { get; set; }
        public required TypeGPR Type { get; set; }
    }

    public class TypeGPR
    {
        public int Id { get; set; }
        public required string Name { get; set; }
        public required string Code { get; set; }
    }
}
