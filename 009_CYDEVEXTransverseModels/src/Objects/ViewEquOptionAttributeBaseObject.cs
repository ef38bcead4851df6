using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Flat row for one option of an attribute. It carries the option's code, text and Order, and
    /// the parent attribute's id, code and text. Order is a non-nullable int, so options with no
    /// order stored all read 0. Ordering by it therefore gives ties, and nothing in this class
    /// breaks them. IdAttribute reads 0 when unset. No member is validated.
    /// </summary>
    public class ViewEquOptionAttributeBaseObject
    {
        /// <summary>
        /// Primary key and identity
        /// </summary>
        public int Id { get;  set; }

        /// <summary>
        /// Uid
        /// </summary>
        public string  Uid { get;  set; }

        /// <summary>
        /// Eid
        /// </summary>
        public string Eid { get; set; }

        /// <summary>
        /// Id Usser Modifier  1
        /// </summary>
        public int IdUserModifier { get;  set; }

        /// <summary>
        /// Id Usser Creator
        /// </summary>
        public int IdUserCreator { get;  set; }

        /// <summary>
        /// Date Modification
        /// </summary>
        public DateTime DateModification { get;  set; }

        /// <summary>
        /// Date Creation
        /// </summary>
        public DateTime DateCreation { get;  set; }

        /// <summary>
        /// Active
        /// </summary>
        public bool Active { get;  set; }

        /// <summary>
        /// Option Attribute Code
        /// </summary>
        public string OptionAttributeCode { get;  set; }

        /// <summary>
        /// Option Attribute
        /// </summary>
        public string OptionAttribute { get;  set; } = null;

        /// <summary>
        /// Order
        /// </summary>
        public int Order { get;  set; }

        /// <summary>
        /// Id Attribute
        /// </summary>
        public int IdAttribute { get;  set; }

        /// <summary>
        /// Cat Attribute Attribute Code
        /// </summary>
        public string CatAttributeAttributeCode { get;  set; }

        /// <summary>
        /// Cat Attribute Attribute
        /// </summary>
        public string CatAttributeAttribute { get;  set; } = null;

        /// <summary>
        /// Cmm
        /// </summary>
        public string Cmm { get;  set; }

        /// <summary>
        /// Multicompany
        /// </summary>
        public string Multicompany { get;  set; } = null;

    }
}
