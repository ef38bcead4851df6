/*
 * Every member here also appears, by name and type, in ViewSegJobtitleShipmentMailObject, which
 * adds the remaining SegJobtitle and GenShipmentMail values. No inheritance links the two, so each
 * is filled separately. IdJobtitle and IdShipmentMail sit beside their code strings, and nothing
 * here keeps each pair in step.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

/// <summary>
/// Represents the ViewSegJobtitleShipmentMailBaseObject 
/// </summary>
public class ViewSegJobtitleShipmentMailBaseObject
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
        public int IdShipmentMail { get; set; }
        public string GenShipmentMailShipmentMailCode { get; set; }
        public string Cmm { get; set; }
        public string? JobtitleShipmentMail { get; set; } = null;
        public string? SegJobtitleJobtitle { get; set; } = null;
        public string? GenShipmentMailShipmentMail { get; set; } = null;
        public string? Multicompany { get; set; } = null;
}
