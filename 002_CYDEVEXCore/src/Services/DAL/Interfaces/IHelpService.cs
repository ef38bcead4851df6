/*
 * Declares asynchronous reads of help records returned as GuiHelpObject, ViewGuiHelpObject or
 * ViewGuiHelpBaseObject, each fetched by id, id list, code, or as a whole list with an optional
 * keyword.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    public interface IHelpService
    {
        #region Id

        public Task<GuiHelpObject> GetById(int id, bool nullable = false);

        public Task<ViewGuiHelpObject> GetFullById(int id, bool nullable = false);

        public Task<ViewGuiHelpBaseObject> GetBaseById(int id, bool nullable = false);

        public Task<List<GuiHelpObject>> GetSetByIds(List<int> ids);

        public Task<List<ViewGuiHelpObject>> GetFullSetByIds(List<int> ids);

        public Task<List<ViewGuiHelpBaseObject>> GetBaseSetByIds(List<int> ids);

        #endregion

        #region Code

        /// <summary>
        /// The code parameter has no default, so callers must pass a value, though the signature
        /// does not exclude null.
        /// </summary>
        public Task<GuiHelpObject> GetByCode(string code, bool nullable = false);

        public Task<ViewGuiHelpObject> GetFullByCode(string code, bool nullable = false);

        public Task<ViewGuiHelpBaseObject> GetBaseByCode(string code, bool nullable = false);

        #endregion

        #region Set

        public Task<List<GuiHelpObject>> GetAll(string cmmKeyword = null);

        public Task<List<ViewGuiHelpObject>> GetAllFull(string cmmKeyword = null);

        public Task<List<ViewGuiHelpBaseObject>> GetAllBase(string cmmKeyword = null);

        #endregion
    }
}
