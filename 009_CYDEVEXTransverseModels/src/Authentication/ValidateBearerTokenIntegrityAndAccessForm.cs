
/*
 * Extends bearer token validation with a form check: Input adds a form id and a required control,
 * and Output, which hides the base Output name, adds HasAccess.
 */
namespace CYDEVEX.Transverse.Models.Authentication;

public class ValidateBearerTokenIntegrityAndAccessForm : ValidateBearerTokenIntegrity
{
    public class Input : ValidateBearerTokenIntegrity.Input
    {
        public int IdForm { get; set; }

        public required string Control { get; set; }
    }

    public new class Output : ValidateBearerTokenIntegrity.Output
    {
        public bool HasAccess { get; set; }
    }
}
