/*
 * Holds a flat, behaviour-free set of properties and is a superset of
 * ViewSegJobtitleShipmentMailBaseObject's members. The SegJobtitle-prefixed members mirror
 * ViewSegJobtitleObject, and the GenShipmentMail-prefixed members sit beside IdShipmentMail.
 * Nothing in the class makes an Id agree with the prefixed values next to it.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

/// <summary>
/// Represents the ViewSegJobtitleShipmentMailObject 
/// </summary>
public class ViewSegJobtitleShipmentMailObject
{
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public int IdJobtitle { get; set; }
        public string SegJobtitleJobtitleCode { get; set; }
        public bool? SegJobtitleIsTechnical { get; set; }
        public bool? SegJobtitleIsCommercial { get; set; }
        public bool? SegJobtitleIsCoordinator { get; set; }
        public decimal? SegJobtitleValueHour { get; set; }
        public bool SegJobtitleIsAdministrative { get; set; }
        public string SegJobtitleCmm { get; set; }
        public int IdShipmentMail { get; set; }
        public string GenShipmentMailShipmentMailCode { get; set; }
        /// <summary>
        /// These are plain ints, so an unset strategy, report or count reads as 0 and cannot be
        /// told apart from an explicit 0.
        /// </summary>
        public int GenShipmentMailStrategy { get; set; }
        public int GenShipmentMailIdReport { get; set; }
        public string GenShipmentMailMailAdditional { get; set; }
        public string GenShipmentMailTemplateAttach { get; set; }
        public int GenShipmentMailIdSubtypeDocument { get; set; }
        public int GenShipmentMailIdStateTypeDocument { get; set; }
        public int GenShipmentMailAmountMessages { get; set; }
        public int GenShipmentMailTimeByMessages { get; set; }
        public int GenShipmentMailAmountRetry { get; set; }
        /// <summary>
        /// Unlike the neighbouring ints, these two are nullable, so null here is distinct from 0.
        /// </summary>
        public int? GenShipmentMailAttachFile { get; set; }
        public int? GenShipmentMailIdSenderMail { get; set; }
        public string GenShipmentMailCmm { get; set; }
        public string Cmm { get; set; }
        public string? JobtitleShipmentMail { get; set; } = null;
        public string? SegJobtitleJobtitle { get; set; } = null;
        public string? GenShipmentMailShipmentMail { get; set; } = null;
        /// <summary>
        /// Starts null, which is the same default any reference property has without an
        /// initializer.
        /// </summary>
        public string? GenShipmentMailTable { get; set; } = null;
        public string? Multicompany { get; set; } = null;
}
