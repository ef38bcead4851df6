using System.Threading.Tasks;
using System.Collections.Generic;

using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces
{
    /// <summary>
    /// Represents an interface for the sender mail service.
    /// </summary>
    public interface ISenderMailService
    {
        /// <summary>
        /// Gets a sender mail by its identifier.
        /// </summary>
        /// <param name="id">Identifier for the target entity.</param>
        /// <returns>The sender mail information.</returns>
        Task<GenSenderMailObject> GetById(int id, bool nullable = false);

        /// <summary>
        /// Gets a sender mail with full details by its identifier.
        /// </summary>
        /// <param name="id">Identifier for the target entity.</param>
        /// <returns>The sender mail details object.</returns>
        Task<ViewGenSenderMailObject> GetFullById(int id, bool nullable = false);

        /// <summary>
        /// Gets a sender mail with base details by its identifier.
        /// </summary>
        /// <param name="id">Identifier for the target entity.</param>
        /// <returns>The sender mail base details object.</returns>
        Task<ViewGenSenderMailBaseObject> GetBaseById(int id, bool nullable = false);

        /// <summary>
        /// Gets a set of sender mails by their identifiers.
        /// </summary>
        /// <param name="ids">Identifiers list for the target entities.</param>
        /// <returns>A set of sender mail information.</returns>
        Task<List<GenSenderMailObject>> GetSetByIds(List<int> ids);

        /// <summary>
        /// Gets a set of sender mails with full details by their identifiers.
        /// </summary>
        /// <param name="ids">Identifiers list for the target entities.</param>
        /// <returns>A set of sender mail details objects.</returns>
        Task<List<ViewGenSenderMailObject>> GetFullSetByIds(List<int> ids);

        /// <summary>
        /// Gets a set of sender mails with base details by their identifiers.
        /// </summary>
        /// <param name="ids">Identifiers list for the target entities.</param>
        /// <returns>A set of sender mail base details objects.</returns>
        Task<List<ViewGenSenderMailBaseObject>> GetBaseSetByIds(List<int> ids);


        /// <summary>
        /// Gets a sender mail by its code.
        /// </summary>
        /// <param name="code">Code for the target entity.</param>
        /// <returns>The sender mail information.</returns>
        Task<GenSenderMailObject> GetByCode(string code, bool nullable = false);

        /// <summary>
        /// Gets a sender mail with full details by its code.
        /// </summary>
        /// <param name="code">Code for the target entity.</param>
        /// <returns>The sender mail details object.</returns>
        Task<ViewGenSenderMailObject> GetFullByCode(string code, bool nullable = false);

        /// <summary>
        /// Gets a sender mail with base details by its code.
        /// </summary>
        /// <param name="code">Code for the target entity.</param>
        /// <returns>The sender mail base details object.</returns>
        Task<ViewGenSenderMailBaseObject> GetBaseByCode(string code, bool nullable = false);


        /// <summary>
        /// Gets all sender mail elements.
        /// </summary>
        /// <returns>A set of sender mail informations.</returns>
        Task<List<GenSenderMailObject>> GetAll(string cmmKeyword = null);

        /// <summary>
        /// Gets all sender mail elements with full details.
        /// </summary>
        /// <returns>A set of sender mail details objects.</returns>
        Task<List<ViewGenSenderMailObject>> GetAllFull(string cmmKeyword = null);

        /// <summary>
        /// Gets all sender mail elements with base details.
        /// </summary>
        /// <returns>A set of sender mail base details objects.</returns>
        Task<List<ViewGenSenderMailBaseObject>> GetAllBase(string cmmKeyword = null);
    }
}
