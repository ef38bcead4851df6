/*
 * Holds a dated record with an optional numeric reading, integer references, optional settings
 * link and budget, and optional text fields, including MailReminder. All are plain settable
 * properties without logic.
 */
using Microsoft.AspNetCore.Http;
using System;
using System.Net.Http;
using System.Security.Cryptography;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class CntVisitFixedObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string VisitFixedCode { get; set; }
        /// <summary>
        /// Both dates are non-nullable and read DateTime.MinValue until assigned.
        /// </summary>
        public DateTime DateDd { get; set; }
        public DateTime DateCreatedDd { get; set; }
        public double? Horometer { get; set; }
        public int IdDocument { get; set; }
        public int IdCatalogMaintenanceroutine { get; set; }
        /// <summary>
        /// IsByJob and IdSettingsContract are nullable, so the settings link may be absent, whereas
        /// IdSettingProjection is a plain int that reads 0 when unset.
        /// </summary>
        public bool? IsByJob { get; set; }
        public int? IdSettingsContract { get; set; }
        /// <summary>
        /// Budget is double? here, unlike the decimal? Budget on CntContractObject and
        /// CntContractBranchObject.
        /// </summary>
        public double? Budget { get; set; }
        public int IdSettingProjection { get; set; }
        public string? Cmm { get; set; }
        public string? VisitFixed { get; set; } = null;
        public string? MailReminder { get; set; } = null;
    }
}
