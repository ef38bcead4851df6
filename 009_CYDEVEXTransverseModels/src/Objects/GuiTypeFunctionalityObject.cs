/*
 * A code and name with the shared identity, date, Active and user-id properties, held as plain
 * values without logic.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Object for table GuiTypeFunctionality
    /// </summary>
    public class GuiTypeFunctionalityObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string TypeFunctionalityCode { get; set; }
        /// <summary>
        /// TypeFunctionality starts as null through null!.
        /// </summary>
        public string TypeFunctionality { get; set; } = null!;
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public string Cmm { get; set; }
    }
}
