/*
 * Zone row that sits beside a GenZoneParent group. IdZone is paired with the GenZoneParent code
 * and name, alongside a Level, a nullable TimeDisplacement and an external code. There are plain
 * properties only.
 */
using AutoMapper;
using CYDEVEX.Transverse.Models;
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewGenZoneBaseObject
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
        /// <summary>
        /// Non-nullable, so this key can't hold null, and an unset value reads 0.
        /// </summary>
        public int IdZone { get; set; }
        public string GenZoneParentZoneCode { get; set; }
        public string GenZoneParentZone { get; set; } = null;
        public string CodeExternal { get; set; }
        public string Multicompany { get; set; } = null;
        public string Cmm { get; set; }
    }
}
