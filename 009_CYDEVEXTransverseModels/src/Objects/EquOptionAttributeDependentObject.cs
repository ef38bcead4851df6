/*
 * Holds one record's values in settable auto-properties with an empty constructor and no behavior.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class EquOptionAttributeDependentObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string OptionAttributeDependentCode { get; set; }
        /// <summary>
        /// Both references are int?, so an unset one is null rather than 0; nothing here stops them
        /// from holding the same value or from both being null.
        /// </summary>
        public int? IdOptionAttributeSon { get; set; }
        public int? IdOptionAttributeParent { get; set; }
        public string Cmm { get; set; }

        public string OptionAttributeDependent { get; set; } = null;
        public EquOptionAttributeDependentObject()
        {

        }
    }
}
