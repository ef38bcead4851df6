/*
 * Carries one flat record that links an origin and a destination subtype key and an origin and a
 * result state key, each paired with its code, along with a Restrictive flag, replicate settings
 * and Cmm. Every member is a public auto-property with no logic, so the class stores whatever the
 * filler assigns and enforces no rule between keys, codes or flags. Relational strings at the end
 * start as null.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewDocFlowDocumentBaseObject
    {
        #region Properties

        public int Id { get;  set; }
        public string Uid { get;  set; }
        public string Eid { get;  set; }
        public int IdUserModifier { get;  set; }
        public int IdUserCreator { get;  set; }
        public DateTime DateModification { get;  set; }
        public DateTime DateCreation { get;  set; }
        public bool Active { get;  set; }
        public string FlowDocumentCode { get;  set; }
        public bool Restrictive { get;  set; }
        /// <summary>
        /// Each Id member here is paired with a code string under the matching prefix; nothing ties
        /// the two together, so changing an Id does not update its code.
        /// </summary>
        public int IdSubtypeDocumentOrigin { get;  set; }
        public string DocSubtypeDocumentOriginSubtypeDocumentCode { get;  set; }
        public int IdSubtypeDocumentDestination { get;  set; }
        public string DocSubtypeDocumentDestinationSubtypeDocumentCode { get;  set; }
        public int IdStateTypeDocumentOrigin { get;  set; }
        public string DocStateTypeDocumentOriginStateTypeDocumentCode { get;  set; }
        public int IdStateTypeDocumentResult { get;  set; }
        public string DocStateTypeDocumentResultStateTypeDocumentCode { get;  set; }
        /// <summary>
        /// ReplicateItems, ReplicateItemsActivities and ReplicateComment are int while
        /// ReplicateAttributes is bool, so the three ints can hold values other than 0 and 1 and
        /// must be read as numbers, not flags.
        /// </summary>
        public int ReplicateItems { get;  set; }
        public bool ReplicateAttributes { get;  set; }
        public int ReplicateItemsActivities { get;  set; }
        public int ReplicateComment { get;  set; }
        public string Cmm { get;  set; }

        #endregion

        #region Relational Properties

        /// <summary>
        /// All relational strings default to null and stay null unless the code filling the object
        /// sets them, so readers must handle null.
        /// </summary>
        public string FlowDocument { get;  set; } = null;
        public string DocSubtypeDocumentOriginSubtypeDocument { get;  set; } = null;
        public string DocSubtypeDocumentOriginPrefix { get;  set; } = null;
        public string DocSubtypeDocumentDestinationSubtypeDocument { get;  set; } = null;
        public string DocSubtypeDocumentDestinationPrefix { get;  set; } = null;
        public string DocStateTypeDocumentOriginStateTypeDocument { get;  set; } = null;
        public string DocStateTypeDocumentResultStateTypeDocument { get;  set; } = null;
        public string Multicompany { get;  set; } = null;

        #endregion
    }
}
