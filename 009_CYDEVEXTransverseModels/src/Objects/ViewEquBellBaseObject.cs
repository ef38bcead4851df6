/*
 * Holds one flattened record as plain auto-implemented properties, with no logic.
 * ViewEquBellObject carries every property of this class plus more, by copying the members rather
 * than inheriting them.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewEquBellBaseObject
    {
        /// <summary>
        /// Variables
        /// </summary>
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string BellCode { get; set; }
        /// <summary>
        /// DateStartDd and EndDateDd are non-nullable and are not checked against each other, so an
        /// end before the start is stored as given. Unset, both read DateTime.MinValue.
        /// </summary>
        public DateTime DateStartDd { get; set; }
        public DateTime EndDateDd { get; set; }
        /// <summary>
        /// Alive and Active are separate plain bools that both default to false, and setting one
        /// does not change the other.
        /// </summary>
        public bool Alive { get; set; }
        public int IdThird { get; set; }
        public string TerThirdThirdCode { get; set; }
        public int IdCatalogMaintenanceroutine { get; set; }
        public string CatCatalogMaintenanceroutineCatalogCode { get; set; }
        public string Cmm { get; set; }
        // Property agregated Y its getters and setters
        public string Bell { get; set; } = null;
        public string DetailBell { get; set; } = null;
        public string TerThirdThird { get; set; } = null;
        public string TerThirdThirdNit { get; set; } = null;
        public string CatCatalogMaintenanceroutineCatalogMaintenanceroutine { get; set; } = null;
        public string CatCatalogMaintenanceroutineCodeInventory { get; set; } = null;
        public string Multicompany { get; set; } = null;

    }
}
