/*
 * Plain data holder: public auto-properties filled by callers, an empty parameterless constructor,
 * and no logic.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class EquOptionAttributeObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string OptionAttributeCode { get; set; }
        /// <summary>
        /// Order is a plain int with no range check, so it reads 0 when unset and can hold negative
        /// or repeated values.
        /// </summary>
        public int Order { get; set; }
        public int IdAttribute { get; set; }
        public string Cmm { get; set; }

        public string OptionAttribute { get; set; } = null;
        public EquOptionAttributeObject()
        {

        }
    }
}
