/*
 * Holds one position record flattened with the codes and text of five related records. Two are
 * catalog equipment entries, marked Equipment and Component, and three are dimensions, marked X, Y
 * and Z. Each Id property sits beside its matching code, and the text strings after Cmm start
 * null. The class only stores values and enforces no link between an Id and its code.
 */
using System;
using AutoMapper;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewCatPositionBaseObject 
    {
        public ViewCatPositionBaseObject() { }
        public  int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string PositionCode { get; set; }
        /// <summary>
        /// Both equipment keys share the CatCatalogEquipment prefix, and only the Equipment and
        /// Component infixes keep their columns apart; for example, IdCatalogEquipmentEquipment
        /// goes with CatCatalogEquipmentEquipmentCatalogCode.
        /// </summary>
        public int IdCatalogEquipmentEquipment { get; set; }
        public string CatCatalogEquipmentEquipmentCatalogCode { get; set; }
        public int IdCatalogEquipmentComponent { get; set; }
        public string CatCatalogEquipmentComponentCatalogCode { get; set; }
        /// <summary>
        /// The X, Y and Z dimension keys are separate ints, so nothing stops the same value
        /// appearing in two or all three.
        /// </summary>
        public int IdDimensionX { get; set; }
        public string CatDimensionXDimensionCode { get; set; }
        public int IdDimensionY { get; set; }
        public string CatDimensionYDimensionCode { get; set; }
        public int IdDimensionZ { get; set; }
        public string CatDimensionZDimensionCode { get; set; }
        public string Cmm { get; set; }

        public string Position { get; set; } = null;
        public string CatCatalogEquipmentEquipmentCatalogEquipment { get; set; } = null;
        public string CatCatalogEquipmentEquipmentCodeInventory { get; set; } = null;
        public string CatCatalogEquipmentComponentCatalogEquipment { get; set; } = null;
        public string CatCatalogEquipmentComponentCodeInventory { get; set; } = null;
        public string CatDimensionXDimension { get; set; } = null;
        public string CatDimensionYDimension { get; set; } = null;
        public string CatDimensionZDimension { get; set; } = null;
        public string Multicompany { get; set; } = null;
    }
}
