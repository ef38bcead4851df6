/*
 * Holds role rows and role-to-contact rows as plain property classes. ViewProRoleBaseDTO and
 * ViewProRoleDTO declare the same four properties. The role-contact pair links a role and a
 * contact by id and code, and its full variant adds the contact's own columns under a TerContact
 * prefix.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewProRoleBaseDTO
    {
        public int Id { get; set; }
        public string RoleCode { get; set; }
        public string Cmm { get; set; }
        public string Role { get; set; } = null;
    }
    public class ViewProRoleContactBaseDTO
    {
        public int Id { get; set; }
        /// <summary>
        /// The ids and the codes and names beside them are set independently, and the class does
        /// not tie one to the other.
        /// </summary>
        public int IdRole { get; set; }
        public string ProRoleRoleCode { get; set; }
        public int IdContact { get; set; }
        public string TerContactContactCode { get; set; }
        public string Cmm { get; set; }
        public string RoleContact { get; set; } = null;
        public string ProRoleRole { get; set; } = null;
        public string TerContactContact { get; set; } = null;
    }
    public class ViewProRoleContactDTO
    {
        public int Id { get; set; }
        public int IdRole { get; set; }
        public string ProRoleRoleCode { get; set; }
        public string ProRoleCmm { get; set; }
        public int IdContact { get; set; }
        public string TerContactContactCode { get; set; }
        public string TerContactFax { get; set; }
        public string TerContactEmail { get; set; }
        public string TerContactAddress { get; set; }
        public string TerContactPhoneMobile { get; set; }
        public int TerContactIdThird { get; set; }
        public int TerContactIdUser { get; set; }
        public string TerContactJobtitle { get; set; }
        public string TerContactCodeAccess { get; set; }
        /// <summary>
        /// The job-title id and the creator and modifier ids are nullable and stay null when unset,
        /// while TerContactIdThird and TerContactIdUser are plain ints that read 0.
        /// </summary>
        public int? TerContactIdJobtitleContact { get; set; }
        public bool TerContactAccessAlive { get; set; }
        public int? TerContactTerJobtitleContactIdUserModifier { get; set; }
        public int? TerContactTerJobtitleContactIdUserCreator { get; set; }
        public string TerContactCmm { get; set; }
        public string Cmm { get; set; }
        public string RoleContact { get; set; } = null;
        public string ProRoleRole { get; set; } = null;
        public string TerContactContact { get; set; } = null;
        /// <summary>
        /// TerContactPhone is initialized to null, which is also the value TerContactPhoneMobile
        /// gets by default without an initializer.
        /// </summary>
        public string TerContactPhone { get; set; } = null;
    }
    public class ViewProRoleDTO
    {
        public int Id { get; set; }
        public string RoleCode { get; set; }
        public string Cmm { get; set; }
        public string Role { get; set; } = null;
    }
}
