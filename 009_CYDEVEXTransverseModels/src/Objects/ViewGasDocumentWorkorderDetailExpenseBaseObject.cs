/*
 * Holds one link record that ties an expense detail to a work-order document, an item document and
 * an expense document. For each of these it stores an int key plus code, number and text fields.
 * The class is a flat set of public auto-properties with no logic, and nothing checks that the
 * codes or numbers correspond to the keys stored beside them.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewGasDocumentWorkorderDetailExpenseBaseObject
    {
        // Table GasDocumentWorkorderDetailExpense
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// All four link keys are non-nullable ints, so any link that was never set reads 0, the
        /// same value as a stored 0.
        /// </summary>
        public int IdDetailExpense { get; set; }
        public string GasDetailExpenseDetailExpenseCode { get; set; }
        public int IdDocumentWorkorder { get; set; }
        public string DocDocumentWorkorderDocumentCode { get; set; }
        public int DocDocumentWorkorderDocumentNumber { get; set; }
        /// <summary>
        /// The item document has only a key and a code, while both document links carry a number, a
        /// prefix and an identifier as well.
        /// </summary>
        public int IdItemDocument { get; set; }
        public string DocItemDocumentItemDocumentCode { get; set; }
        public int IdDocumentExpense { get; set; }
        public string DocDocumentExpenseDocumentCode { get; set; }
        public int DocDocumentExpenseDocumentNumber { get; set; }
        public string DocumentWorkorderDetailExpense { get; set; } = null;
        public string GasDetailExpenseDetailExpense { get; set; } = null;
        public string DocDocumentWorkorderDocumentWorkorder { get; set; } = null;
        public string DocDocumentWorkorderPrefix { get; set; } = null;
        public string DocDocumentWorkorderIdentifier { get; set; } = null;
        public string DocItemDocumentItemDocument { get; set; } = null;
        public string DocDocumentExpenseDocumentExpense { get; set; } = null;
        public string DocDocumentExpensePrefix { get; set; } = null;
        public string DocDocumentExpenseIdentifier { get; set; } = null;

        // Class
        public string Cmm { get; set; }
        public string Multicompany { get; set; } = null;
    }
}
