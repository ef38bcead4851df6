using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Flat row for a dependency between two attribute options, a "son" and a "parent". Each side
    /// is given by id, code and text. IdOptionAttributeSon and IdOptionAttributeParent are int?,
    /// unlike most ids in these rows, so either side may be null. Code that reads them must check
    /// HasValue before using Value. The related code and text members may also be null for a
    /// missing side. Nothing here stops the son and the parent from being the same option, or stops
    /// a pair from appearing twice.
    /// </summary>
    public class ViewEquOptionAttributeDependentBaseObject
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
        /// Option Attribute Dependent Code
        /// </summary>
        public string OptionAttributeDependentCode { get;  set; }

        /// <summary>
        /// Option Attribute Dependent
        /// </summary>
        public string OptionAttributeDependent { get;  set; } = null;

        /// <summary>
        /// Id Option Attribute Son
        /// </summary>
        public int? IdOptionAttributeSon { get;  set; }

        /// <summary>
        /// Equ Option Attribute Son Option Attribute Code
        /// </summary>
        public string EquOptionAttributeSonOptionAttributeCode { get;  set; }

        /// <summary>
        /// Equ Option Attribute Son Option Attribute
        /// </summary>
        public string EquOptionAttributeSonOptionAttribute { get;  set; } = null;

        /// <summary>
        /// Id Option Attribute Parent
        /// </summary>
        public int? IdOptionAttributeParent { get;  set; }

        /// <summary>
        /// Equ Option Attribute Parent Option Attribute Code
        /// </summary>
        public string EquOptionAttributeParentOptionAttributeCode { get;  set; }

        /// <summary>
        /// Equ Option Attribute Parent Option Attribute
        /// </summary>
        public string EquOptionAttributeParentOptionAttribute { get;  set; } = null;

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
