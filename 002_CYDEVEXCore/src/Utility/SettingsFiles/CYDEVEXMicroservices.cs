/*
 * Groups the DataBase, CustomData and Authentication settings sections; all three are required, so
 * an object initializer must set each one.
 */
namespace CYDEVEX.Core.Utility.SettingsFiles
{
    public class CYDEVEXMicroservices
    {
        #region Sections

        /*******************************************************************/
        public required DataBase DataBase { get; set; }
        public required CustomData CustomData { get; set; }
        public required Authentication Authentication { get; set; }

        #endregion
    }
}
