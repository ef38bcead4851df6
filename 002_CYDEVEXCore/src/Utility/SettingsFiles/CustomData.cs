/*
 * Holds the CustomData settings section: a BaseRoute and an InsertObjectForm value, both required
 * strings.
 */
namespace CYDEVEX.Core.Utility.SettingsFiles
{
    public class CustomData
    {
        #region Parameters 

        /*******************************************************************/

        public required string BaseRoute { get; set; }
        public required string InsertObjectForm { get; set; }

        #endregion
    }
}
