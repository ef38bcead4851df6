using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Class DTO ViewTerBranchBaseDTO
    /// </summary>
    public class ViewTerBranchBaseDTO
    {
        #region Propertys

        /// <summary>
        /// Id unique
        /// </summary>
        public int Id { get; set; }

        #region TerBranch

        /// <summary>
        /// Code of TerBranch
        /// </summary>
        public string BranchCode { get; set; }

#pragma warning disable CS8618 // Campo que no acepta valores NULL debe contener un valor distinto de NULL al salir del constructor. Considere la posibilidad de declararlo como Nullable.
        public string Branch { get; set; } = null;
#pragma warning restore CS8618 // Campo que no acepta valores NULL debe contener un valor distinto de NULL al salir del constructor. Considere la posibilidad de declararlo como Nullable.
        /// <summary>
        /// Contact of TerBranch
        /// </summary>
        public string Contact { get; set; }

        /// <summary>
        /// Unlike the other contact members it has an explicit null default, but all of them start
        /// as null.
        /// </summary>
        public string Phone { get; set; } = null;

        /// <summary>
        /// Fax of TerBranch
        /// </summary>
        public string Fax { get; set; }

        /// <summary>
        /// Email of TerBranch
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// Address of TerBranch
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// ForSale of TerBranch
        /// </summary>
        public bool ForSale { get; set; }

        /// <summary>
        /// ForSupport of TerBranch
        /// </summary>
        public bool ForSupport { get; set; }

        /// <summary>
        /// ForRental of TerBranch
        /// </summary>
        public bool ForRental { get; set; }

        /// <summary>
        /// IdThird
        /// </summary>
        public int IdThird { get; set; }

        /// <summary>
        /// Foranea TerThird
        /// </summary>

        public string TerThirdThirdCode { get; set; } = null;

        /// <summary>
        /// The name and tax id of the owning third party, flattened so a list can show them without
        /// another query.
        /// </summary>
        public string TerThirdThird { get; set; } = null;

        /// <summary>
        /// Null when no third party is joined.
        /// </summary>
        public string TerThirdThirdNit { get; set; } = null;

        /// <summary>
        /// IdZone
        /// </summary>
        public int IdZone { get; set; }

        /// <summary>
        /// Foranea GenZone
        /// </summary>

        public string GenZoneZoneCode { get; set; } = null;

        /// <summary>
        /// The name of the branch's zone.
        /// </summary>
        public string GenZoneZone { get; set; } = null;

        /// <summary>
        /// IdUserAdviser
        /// </summary>
        public int IdUserAdviser { get; set; }

        /// <summary>
        /// Foranea SegUserAdviser
        /// </summary>
        public string SegUserAdviserUserCode { get; set; } = null;

        /// <summary>
        /// The adviser's identification and user name; both are null when no adviser is joined.
        /// </summary>
        public string SegUserAdviserIdentification { get; set; } = null;

        public string SegUserAdviserUser { get; set; } = null;

        /// <summary>
        /// IdUserTechnical
        /// </summary>
        public int IdUserTechnical { get; set; }

        /// <summary>
        /// Foranea SegUserTechnical
        /// </summary>
        public string SegUserTechnicalUserCode { get; set; } = null;

        /// <summary>
        /// The technical user's identification and user name; both are null when no technical user
        /// is joined.
        /// </summary>
        public string SegUserTechnicalIdentification { get; set; } = null;

        public string SegUserTechnicalUser { get; set; } = null;

        /// <summary>
        /// IdBranch
        /// </summary>
        public int IdBranch { get; set; }

        /// <summary>
        /// Foranea TerBranchParent
        /// </summary>

        public string TerBranchParentBranchCode { get; set; } = null;

        /// <summary>
        /// The name of the parent branch through IdBranch; it is null for a top-level branch.
        /// </summary>
        public string TerBranchParentBranch { get; set; } = null;

        /// <summary>
        /// IdStateThird
        /// </summary>
        public int IdStateThird { get; set; }

        /// <summary>
        /// Foranea TerStateThird
        /// </summary>

        public string TerStateThirdStateThirdCode { get; set; } = null;

        /// <summary>
        /// The name of the third party's state.
        /// </summary>
        public string TerStateThirdStateThird { get; set; } = null;

        /// <summary>
        /// Recursivecode of TerBranch
        /// </summary>
        public string Recursivecode { get; set; }

        /// <summary>
        /// A job title name with no Seg prefix, so AutoMapper fills it only from a Jobtitle member
        /// on the source.
        /// </summary>
        public string Jobtitle { get; set; } = null;

        /// <summary>
        /// Cmm of the branch.
        /// </summary>
        public string Cmm { get; set; }
        #endregion 
        #endregion
    }
}
