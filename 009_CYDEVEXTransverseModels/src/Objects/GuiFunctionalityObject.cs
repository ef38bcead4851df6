/*
 * Data holder with no logic. IdFunctionality is an integer separate from Id, and
 * IdTypeFunctionality, IdApplication and IdForm are plain ints that default to 0 and are checked
 * nowhere here.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Object for table GuiFunctionality
    /// </summary>
    public class GuiFunctionalityObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string FunctionalityCode { get; set; }
        /// <summary>
        /// Functionality starts as null through null!, while Icon has no initializer and defaults
        /// to null.
        /// </summary>
        public string Functionality { get; set; } = null!;
        public int Order { get; set; }
        public string Icon { get; set; }
        public int IdFunctionality { get; set; }
        public int IdTypeFunctionality { get; set; }
        public int IdApplication { get; set; }
        public int IdForm { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public string Cmm { get; set; }
    }
}
