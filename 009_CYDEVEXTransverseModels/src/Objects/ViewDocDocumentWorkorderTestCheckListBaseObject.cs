/*
 * Carries one flat record that pairs a workorder key with a test checklist key, each with its
 * code, plus Cmm and a few relational strings. Every member is a public auto-property with no
 * logic or validation, and System is imported only for the DateTime audit fields.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewDocDocumentWorkorderTestCheckListBaseObject
    {
        #region Properties

        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// IdDocumentWorkorder and IdTestCheckList are plain ints, so an unset key reads as 0
        /// rather than null, and nothing here checks that either one refers to an existing record.
        /// </summary>
        public int IdDocumentWorkorder { get; set; }
        public string DocDocumentWorkorderDocumentCode { get; set; }
        public int DocDocumentWorkorderDocumentNumber { get; set; }
        public int IdTestCheckList { get; set; }
        public string CatTestCheckListTestCheckListCode { get; set; }
        public string Cmm { get; set; }

        #endregion

        #region Relational Properties

        /// <summary>
        /// Properties in this region start as null and stay null unless the code that fills the
        /// object sets them, so readers must handle null.
        /// </summary>
        public string DocumentWorkorderTestCheckList { get; set; } = null;
        public string DocDocumentWorkorderDocumentWorkorder { get; set; } = null;
        public string DocDocumentWorkorderPrefix { get; set; } = null;
        public string DocDocumentWorkorderIdentifier { get; set; } = null;
        public string CatTestCheckListTestCheckList { get; set; } = null;
        public string Multicompany { get; set; } = null;

        #endregion
    }
}
