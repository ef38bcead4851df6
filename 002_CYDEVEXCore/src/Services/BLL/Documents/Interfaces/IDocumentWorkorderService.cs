/*
 * Extends the workorder base contract with InstallItems, whose Input is the type nested in
 * InstallItems, imported by using static.
 */
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Core.Models.Document.Workorder.InstallItems;
using CYDEVEX.Core.Services.BLL.Documents.Interfaces;
using CYDEVEX.Core.Services.BLL.Documents.Interfaces.Base;

namespace CYDEVEX.Core.Services.BLL.Documents.Interfaces
{
    public interface IDocumentWorkorderService : IDocumentWorkorderBaseService
    {
        Task InstallItems(Input input);
    }
}
