/*
 * Root settings object; its one required section, CYDEVEXMicroservices, holds the DataBase,
 * CustomData and Authentication sections.
 */
namespace CYDEVEX.Core.Utility.SettingsFiles
{
    public class ProjectSettings
    {
        #region Sections

        /*******************************************************************/
        public required CYDEVEXMicroservices CYDEVEXMicroservices { get; set; }

        #endregion
    }
}
