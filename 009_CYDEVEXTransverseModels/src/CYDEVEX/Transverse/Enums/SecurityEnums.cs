/*
 * Numbers the two ProfileEnum values, SuperAdministrador 1 and Administrador 2.
 */
namespace CYDEVEX.Transverse.Enums
{
    public class SecurityEnums
    {
        public enum ProfileEnum
        {
            SuperAdministrador = 1,
            Administrador = 2,
        }
    }
}
