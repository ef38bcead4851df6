/*
 * Adds the rest of the GenZoneParent group to the ViewGenZoneBaseObject fields: its
 * TimeDisplacement, Level, IdZone, CodeExternal and Cmm. It reaches only one step up, so data
 * about zones above the parent is not carried here.
 */
using AutoMapper;
using CYDEVEX.Transverse.Models;
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewGenZoneObject
    {
        public int Id { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string Uid { get; set; }
        public string ZoneCode { get; set; }
        public string Zone { get; set; } = null;
        public double? TimeDisplacement { get; set; }
        public int Level { get; set; }
        public int IdZone { get; set; }
        public string GenZoneParentZoneCode { get; set; }
        public string GenZoneParentZone { get; set; } = null;
        public double? GenZoneParentTimeDisplacement { get; set; }
        public int GenZoneParentLevel { get; set; }
        /// <summary>
        /// Holds the GenZoneParent group's IdZone value, which is separate from this row's IdZone
        /// above.
        /// </summary>
        public int GenZoneParentIdZone { get; set; }
        public string GenZoneParentCodeExternal { get; set; }
        public string GenZoneParentCmm { get; set; }
        public string CodeExternal { get; set; }
        public string Multicompany { get; set; } = null;
        public string Cmm { get; set; }
    }
}
