/*
 * Settable properties with no behavior. Duplicate and EliminateIntermediate are ints rather than
 * bools, and nothing here restricts their values.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Object for table GenForm
    /// </summary>
    public class GenFormObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string FormCode { get; set; }
        /// <summary>
        /// Form starts as null through null!, despite its non-nullable declaration.
        /// </summary>
        public string Form { get; set; } = null!;
        public int Duplicate { get; set; }
        public int EliminateIntermediate { get; set; }
        public int IdSettingAttributes { get; set; }
        public int IdTableDestination { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public string Cmm { get; set; }
        /// <summary>
        /// IdForm is a separate integer from Id, and nothing in this class ties the two together.
        /// </summary>
        public int IdForm { get; set; }
        public string Condition { get; set; }
    }
}
