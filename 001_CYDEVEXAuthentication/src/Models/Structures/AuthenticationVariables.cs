/*
 * Gathers boolean flags, integer identifiers, a message and a token into one value type with
 * settable properties; as a struct, assigning it or passing it copies every field, so a change
 * made on a copy does not reach the original.
 */
namespace CYDEVEX.Authentication.Models.Structures
{
    public struct AuthenticationVariables
    {
        public bool Authenticated { get; set; }
        public bool IsWrongCompany { get; set; }
        public bool LoginExists { get; set; }
        public bool ChangePassword { get; set; }
        public bool IsActiveAccess { get; set; }
        public bool IsActiveLicense { get; set; }
        public bool IsActiveSession { get; set; }
        public int IdUser { get; set; }
        public int IdProfile { get; set; }
        public int IdSession { get; set; }
        public string? Message { get; set; }
        public bool IsMaxUsers { get; set; }
        public string? Token { get; set; }
        public string? PasswordFenvovel { get; set; }
    }
}
