/*
 * Holds one record and two related records side by side as flat public auto-properties, with no
 * logic, constructor or validation. The record's own fields come first. They are followed by a
 * SynPointIntegrationParent-prefixed copy of the same point-integration fields, under the same
 * names with the prefix added, and a SynSystemIntegrate-prefixed block of user, password, token
 * and authentication fields. Nothing ties a prefixed value to the matching id property, so they
 * agree only if they were assigned together. The class repeats every property of
 * ViewSynPointIntegrationBaseDTO without deriving from it.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Class DTO ViewSynPointIntegrationDTO
    /// </summary>
    public class ViewSynPointIntegrationDTO
    {
        #region Propertys

        /// <summary>
        /// Id unique
        /// </summary>
        public int Id { get; set; }

        #region SynPointIntegration

        /// <summary>
        /// Code of SynPointIntegration
        /// </summary>
        public string PointIntegrationCode { get; set; }

#pragma warning disable CS8618 // Campo que no acepta valores NULL debe contener un valor distinto de NULL al salir del constructor. Considere la posibilidad de declararlo como Nullable.
        /// <summary>
        /// Non-nullable string set to null inside a CS8618 disable/restore pair that covers this
        /// line only.
        /// </summary>
        public string PointIntegration { get; set; } = null;
#pragma warning restore CS8618 // Campo que no acepta valores NULL debe contener un valor distinto de NULL al salir del constructor. Considere la posibilidad de declararlo como Nullable.
        /// <summary>
        /// TableLocal of SynPointIntegration
        /// </summary>
        public string TableLocal { get; set; }

        /// <summary>
        /// Condition of SynPointIntegration
        /// </summary>
        public string Condition { get; set; }

        /// <summary>
        /// UrlConsume of SynPointIntegration
        /// </summary>
        public string UrlConsume { get; set; }

        /// <summary>
        /// IdPointIntegration
        /// </summary>
        public int? IdPointIntegration { get; set; }

        /// <summary>
        /// Foranea SynPointIntegration
        /// </summary>

        public string SynPointIntegrationParentPointIntegrationCode { get; set; } = null;

#pragma warning disable CS8618 // Campo que no acepta valores NULL debe contener un valor distinto de NULL al salir del constructor. Considere la posibilidad de declararlo como Nullable.
        /// <summary>
        /// Starts the Parent-prefixed block, which ends at SynPointIntegrationParentCmm.
        /// </summary>
        public string SynPointIntegrationParentPointIntegration { get; set; } = null;
#pragma warning restore CS8618 // Campo que no acepta valores NULL debe contener un valor distinto de NULL al salir del constructor. Considere la posibilidad de declararlo como Nullable.
        /// <summary>
        /// Mirrors TableLocal above under the Parent prefix; the two are independent properties.
        /// </summary>
        public string SynPointIntegrationParentTableLocal { get; set; }

        public string SynPointIntegrationParentCondition { get; set; }

        public string SynPointIntegrationParentUrlConsume { get; set; }

        /// <summary>
        /// Foranea SynPointIntegrationParentIdPointIntegration
        /// </summary>
        public int? SynPointIntegrationParentIdPointIntegration { get; set; } = null;

        /// <summary>
        /// Foranea SynPointIntegrationParentIdSystemIntegrate
        /// </summary>
        public int? SynPointIntegrationParentIdSystemIntegrate { get; set; } = null;


        /// <summary>
        /// Mirrors Method under the Parent prefix; assigning one never changes the other.
        /// </summary>
        public string SynPointIntegrationParentMethod { get; set; }

        /// <summary>
        /// Nullable, so an absent parent retry count stays null instead of reading as 0.
        /// </summary>
        public int? SynPointIntegrationParentAmountRetries { get; set; }

        public int? SynPointIntegrationParentIntervalRetries { get; set; }

        public string SynPointIntegrationParentCodesRetries { get; set; }

        /// <summary>
        /// Separate from the class's own Cmm at the end.
        /// </summary>
        public string SynPointIntegrationParentCmm { get; set; }

        /// <summary>
        /// IdSystemIntegrate
        /// </summary>
        public int? IdSystemIntegrate { get; set; }

        /// <summary>
        /// Foranea SynSystemIntegrate
        /// </summary>

        public string SynSystemIntegrateSystemIntegrateCode { get; set; } = null;

#pragma warning disable CS8618 // Campo que no acepta valores NULL debe contener un valor distinto de NULL al salir del constructor. Considere la posibilidad de declararlo como Nullable.
        public string SynSystemIntegrateSystemIntegrate { get; set; } = null;
#pragma warning restore CS8618 // Campo que no acepta valores NULL debe contener un valor distinto de NULL al salir del constructor. Considere la posibilidad de declararlo como Nullable.
        /// <summary>
        /// Plain string with no initializer, so it is null unless assigned.
        /// </summary>
        public string SynSystemIntegrateUser { get; set; }

        public string SynSystemIntegratePassword { get; set; }

        public string SynSystemIntegrateUrlAuthenticate { get; set; }

        /// <summary>
        /// Non-nullable int, so when unassigned it reads as 0, unlike the nullable
        /// IdSystemIntegrate, which reads as null.
        /// </summary>
        public int SynSystemIntegrateIdTypeAuthentication { get; set; }

        public string SynSystemIntegrateToken { get; set; }

        public string SynSystemIntegrateMethodAuthenticate { get; set; }

        /// <summary>
        /// Stored as a plain string; nothing in this class parses or checks its content.
        /// </summary>
        public string SynSystemIntegrateStructureResponseAuthenticate { get; set; }

        /// <summary>
        /// Independent of SynPointIntegrationParentCmm and of the record's own Cmm.
        /// </summary>
        public string SynSystemIntegrateCmm { get; set; }

        /// <summary>
        /// Method of SynPointIntegration
        /// </summary>
        public string Method { get; set; }

        /// <summary>
        /// AmountRetries of SynPointIntegration
        /// </summary>
        public int? AmountRetries { get; set; }

        /// <summary>
        /// IntervalRetries of SynPointIntegration
        /// </summary>
        public int? IntervalRetries { get; set; }

        /// <summary>
        /// CodesRetries of SynPointIntegration
        /// </summary>
        public string CodesRetries { get; set; }

        /// <summary>
        /// The record's own Cmm, separate from both prefixed Cmm properties above.
        /// </summary>
        public string Cmm { get; set; }
        #endregion 
        #endregion
    }
}
