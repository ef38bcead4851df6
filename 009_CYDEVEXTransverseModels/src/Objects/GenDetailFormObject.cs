/*
 * Holds one record's values in public read-write auto-properties; no member is computed or
 * validated.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class GenDetailFormObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string DetailFormCode { get; set; }
        public bool IsMandatory { get; set; }
        public int Order { get; set; }
        public int IdTypeData { get; set; }
        /// <summary>
        /// ExpressionRegular and Condition are plain strings that nothing here parses or checks, so
        /// invalid text is stored as given.
        /// </summary>
        public string ExpressionRegular { get; set; }
        /// <summary>
        /// IdColumn is int? and can be null, while IdAttribute, IdForm and IdSectionForm are plain
        /// ints that read 0 when unset.
        /// </summary>
        public int? IdColumn { get; set; }
        public int IdAttribute { get; set; }
        public int IdForm { get; set; }
        public int IdSectionForm { get; set; }
        public string Cmm { get; set; }
        public bool ShowInGrid { get; set; }
        public string Condition { get; set; }

        public string DetailForm { get; set; } = null;
        public string Default { get; set; } = null;
        public GenDetailFormObject()
        {

        }
    }
}
