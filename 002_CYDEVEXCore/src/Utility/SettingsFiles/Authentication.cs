/*
 * Holds the Authentication settings section, whose one required value is a base route string.
 */
namespace CYDEVEX.Core.Utility.SettingsFiles
{
    public class Authentication
    {
        #region Parameters 

        /*******************************************************************/

        public required string BaseRoute { get; set; }

        #endregion
    }
}
