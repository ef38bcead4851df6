using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Full form of the attribute option row. It adds the attribute's unit id and Cmm to the
    /// columns of ViewEquOptionAttributeBaseObject. CatAttributeIdUnit is a non-nullable int, so an
    /// attribute with no unit reads 0. Order keeps the same rule as in the base row: unset values
    /// are 0 and ties are not broken here. The two classes share no base type, so members must be
    /// edited in both.
    /// </summary>
    public class ViewEquOptionAttributeObject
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
        /// Cat Attribute Id Unit
        /// </summary>
        public int CatAttributeIdUnit { get;  set; }

        /// <summary>
        /// Cat Attribute Cmm
        /// </summary>
        public string CatAttributeCmm { get;  set; }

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
