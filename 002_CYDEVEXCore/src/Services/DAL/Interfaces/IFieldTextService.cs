/*
 * Declares asynchronous reads of field texts in three result shapes, found by one id, a list of
 * ids, a code, or listed as a whole.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    public interface IFieldTextService
    {
        Task<GuiFieldTextObject> GetById(int id, bool nullable = false);
        Task<ViewGuiFieldTextObject> GetFullById(int id, bool nullable = false);
        Task<ViewGuiFieldTextBaseObject> GetBaseById(int id, bool nullable = false);

        /// <summary>
        /// The id-list lookups return Lists in the same three shapes as the single lookups above
        /// them.
        /// </summary>
        Task<List<GuiFieldTextObject>> GetSetByIds(List<int> ids);
        Task<List<ViewGuiFieldTextObject>> GetFullSetByIds(List<int> ids);
        Task<List<ViewGuiFieldTextBaseObject>> GetBaseSetByIds(List<int> ids);

        Task<GuiFieldTextObject> GetByCode(string code, bool nullable = false);
        Task<ViewGuiFieldTextObject> GetFullByCode(string code, bool nullable = false);
        Task<ViewGuiFieldTextBaseObject> GetBaseByCode(string code, bool nullable = false);

        /// <summary>
        /// All three list variants take an optional cmmKeyword that defaults to null.
        /// </summary>
        Task<List<GuiFieldTextObject>> GetAll(string cmmKeyword = null);
        Task<List<ViewGuiFieldTextObject>> GetAllFull(string cmmKeyword = null);
        Task<List<ViewGuiFieldTextBaseObject>> GetAllBase(string cmmKeyword = null);
    }
}
