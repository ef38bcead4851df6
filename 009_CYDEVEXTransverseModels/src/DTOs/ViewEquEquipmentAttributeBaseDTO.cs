namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// DTO mínimo para la vista ViewEquEquipmentAttribute.
    /// Expone solo campos de identificación (Id, Code, IdRelacion), códigos/nombres de
    /// entidades relacionadas y campos obligatorios NOT NULL del contrato HTTP.
    /// </summary>
    public class ViewEquEquipmentAttributeBaseDTO
    {
        // Campos propios de la vista
        public int Id { get; set; }
        /// <summary>
        /// This is non-nullable without an initializer. With nullable reference types enabled, the
        /// compiler warns about it, and it stays null until the caller assigns it.
        /// </summary>
        public string EquipmentAttributeCode { get; set; }
        /// <summary>
        /// All three relation ids are nullable here, so an attribute row may lack an equipment, an
        /// attribute or an option.
        /// </summary>
        public int? IdEquipment { get; set; }
        public int? IdAttribute { get; set; }
        public int? IdOptionAttribute { get; set; }

        // Campos relacionados EXACTOS
        public string? EquipmentAttribute { get; set; } = null;
        public string? EquEquipmentEquipmentCode { get; set; }
        public string? EquEquipmentEquipment { get; set; } = null;
        public string? EquEquipmentEquipmentSerial { get; set; } = null;
        public string? CatAttributeAttributeCode { get; set; }
        public string? CatAttributeAttribute { get; set; } = null;
        public string? EquOptionAttributeOptionAttributeCode { get; set; }
        public string? EquOptionAttributeOptionAttribute { get; set; } = null;
    }
}
