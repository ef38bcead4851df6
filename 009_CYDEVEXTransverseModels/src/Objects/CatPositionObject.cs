using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Object for table CatPosition: places a component equipment within an equipment using three
    /// dimension Ids, one per axis.
    /// </summary>
    public class CatPositionObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string PositionCode { get; set; }
        public int IdCatalogEquipmentEquipment { get; set; }
        public int IdCatalogEquipmentComponent { get; set; }
        public int IdDimensionX { get; set; }
        public int IdDimensionY { get; set; }
        public int IdDimensionZ { get; set; }
        public string Cmm { get; set; }
        public string Position { get; set; } = null;
    }
}
