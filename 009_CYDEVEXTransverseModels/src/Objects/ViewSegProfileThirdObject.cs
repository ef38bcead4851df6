/*
 * Holds one flat row that sits under both an IdProfile key and an IdThird key. It carries the
 * shared audit columns, then profile fields under the SegProfile prefix, third-party fields under
 * the TerThird prefix, and string columns in the many-to-one region. The class has no behavior:
 * whatever fills it sets each property one by one, and any property left unset keeps its type's
 * default.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewSegProfileThirdObject
    {
        public int Id { get; set; }

        /// <summary>
        /// Unique identifier
        /// </summary>
        public string Uid { get; set; }

        /// <summary>
        /// Unique foreign key
        /// </summary>
        public string Eid { get; set; }

        /// <summary>
        /// User who makes modification
        /// </summary>
        public int IdUserModifier { get; set; }

        /// <summary>
        /// User who makes creation
        /// </summary>
        public int IdUserCreator { get; set; }

        /// <summary>
        /// Modification date
        /// </summary>
        public DateTime DateModification { get; set; }

        /// <summary>
        /// Creation date
        /// </summary>
        public DateTime DateCreation { get; set; }

        /// <summary>
        /// Indicates if it is alive
        /// </summary>
        public bool Active { get; set; }

        /// <summary>
        /// IdProfile and IdThird are plain int, so a row that never had them set reads 0, not null.
        /// This class does not keep the SegProfile and TerThird fields that follow in step with
        /// these keys.
        /// </summary>
        public int IdProfile { get; set; }
        public string SegProfileProfileCode { get; set; }
        public string SegProfileDescription { get; set; }
        /// <summary>
        /// These three flags are bool?, so null marks a missing value as distinct from false. The
        /// TerThirdIs flags further down are plain bool and read false both when they are false and
        /// when they were never set.
        /// </summary>
        public bool? SegProfileShowButtons { get; set; }
        public bool? SegProfileForClient { get; set; }
        public bool? SegProfileForSupplier { get; set; }
        public string SegProfileCmm { get; set; }
        public int IdThird { get; set; }
        public string TerThirdThirdCode { get; set; }
        public string TerThirdAddress { get; set; }
        public string TerThirdContact { get; set; }
        public string TerThirdFax { get; set; }
        public string TerThirdEmail { get; set; }
        public string TerThirdWebsite { get; set; }
        public string TerThirdRepresentative { get; set; }
        public string TerThirdGrades { get; set; }
        public bool TerThirdIsClient { get; set; }
        public bool TerThirdIsSupplier { get; set; }
        public bool TerThirdIsConveyor { get; set; }
        public bool TerThirdIsMaker { get; set; }
        public bool TerThirdIsCompanyOwn { get; set; }
        public string TerThirdClassification { get; set; }
        public int TerThirdIdZone { get; set; }
        public int TerThirdIdStateThird { get; set; }
        public int TerThirdIdNatureThird { get; set; }
        public bool TerThirdIsProspect { get; set; }
        /// <summary>
        /// Of the third-party numbers, only these two are nullable. TerThirdIdZone,
        /// TerThirdIdStateThird and TerThirdIdNatureThird read 0 when unset, so a check for a
        /// missing value on them has to test for 0.
        /// </summary>
        public int? TerThirdIdShapePay { get; set; }
        public int? TerThirdTimeDelivery { get; set; }
        public string TerThirdCmm { get; set; }
        /// <summary>
        /// Cmm sits on the row itself and is a separate property from the prefixed SegProfileCmm
        /// and TerThirdCmm, so mapping code must set each by its exact name.
        /// </summary>
        public string Cmm { get; set; }
        #region Relationship Many to One

        /// <summary>
        /// The explicit null initializers in this region match the default a string property
        /// already has, so each of these properties stays null until it is set.
        /// </summary>
        public string ProfileThird { get; set; } = null;

        public string SegProfileProfile { get; set; } = null;

        public string TerThirdThird { get; set; } = null;

        public string TerThirdThirdNit { get; set; } = null;

        public string TerThirdPhone { get; set; } = null;

        public string TerThirdThirdNameShort { get; set; } = null;

        public string Multicompany { get; set; } = null;
        #endregion
    }
}
