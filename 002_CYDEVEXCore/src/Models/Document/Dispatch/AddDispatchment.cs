/*
 * Input model for a dispatch created under a parent document. It names the parent, the dispatch
 * subtype, the client third party and the branch, and carries a required list of document items.
 */
using CYDEVEX.Transverse.Models.Objects;
using System.Collections.Generic;

namespace CYDEVEX.Core.Models.Document.Dispatch
{
    public class AddDispatchment
    {
        public class Input
        {
            public int IdParentDocument { get; set; }
            public int IdSubtypeDocumentDispatch { get; set; }
            public int IdThirdClient { get; set; }
            public int IdBranch { get; set; }
            public required List<DocItemDocumentObject> ItemsDocument { get; set; }
        }
    }
}
