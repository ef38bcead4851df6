using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Full form of the option dependency row. It adds the Order, attribute id and Cmm of both the
    /// son and the parent option. The two option ids stay nullable, but the added Order and
    /// IdAttribute members are plain int. When a side is null those members read 0, so 0 there does
    /// not prove the related option exists. Check the matching IdOptionAttribute* for a value
    /// first. The class shares no type with ViewEquOptionAttributeDependentBaseObject, so shared
    /// members must be edited in both classes.
    /// </summary>
    public class ViewEquOptionAttributeDependentObject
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
        /// Equ Option Attribute Son Order
        /// </summary>
        public int EquOptionAttributeSonOrder { get;  set; }

        /// <summary>
        /// Equ Option Attribute Son Id Attribute
        /// </summary>
        public int EquOptionAttributeSonIdAttribute { get;  set; }

        /// <summary>
        /// Equ Option Attribute Son Cmm
        /// </summary>
        public string EquOptionAttributeSonCmm { get;  set; }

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
        /// Equ Option Attribute Parent Order
        /// </summary>
        public int EquOptionAttributeParentOrder { get;  set; }

        /// <summary>
        /// Equ Option Attribute Parent Id Attribute
        /// </summary>
        public int EquOptionAttributeParentIdAttribute { get;  set; }

        /// <summary>
        /// Equ Option Attribute Parent Cmm
        /// </summary>
        public string EquOptionAttributeParentCmm { get;  set; }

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
