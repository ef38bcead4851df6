/*
 * Holds one row of the ViewEquEquipmentAttribute view, which links an equipment to an attribute
 * and optionally to one of the attribute's options. After the link it carries the full column sets
 * copied from the equipment, attribute and option rows. There is no behavior: a mapper or
 * deserializer fills the properties and consumers read them. Compared with
 * ViewEquEquipmentAttributeBaseDTO, which keeps only ids, codes and names, this type adds every
 * other column of the three related rows.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// DTO de texto para la vista ViewEquEquipmentAttribute.
    /// Expone todos los campos de la vista incluyendo campos de entidades relacionadas.
    /// </summary>
    public class ViewEquEquipmentAttributeDTO
    {
        // Campos propios de la vista
        public int Id { get; set; }
        /// <summary>
        /// Declared non-nullable but without an initializer, so the code stays null until something
        /// assigns it.
        /// </summary>
        public string EquipmentAttributeCode { get; set; }
        /// <summary>
        /// All three links are nullable, so a row can lack an equipment, an attribute or an option.
        /// The matching related blocks below may then hold nulls, or defaults for non-nullable
        /// types.
        /// </summary>
        public int? IdEquipment { get; set; }
        public int? IdAttribute { get; set; }
        public int? IdOptionAttribute { get; set; }
        public string? EquipmentAttribute { get; set; } = null;

        // Campos relacionados: equipo (EquEquipment)
        public string? EquEquipmentEquipmentCode { get; set; }
        public string? EquEquipmentNameContact { get; set; }
        public string? EquEquipmentPhoneContact { get; set; }
        public string? EquEquipmentLocation { get; set; }
        public string? EquEquipmentObservations { get; set; }
        public DateTime? EquEquipmentDatePutIntooperationDh { get; set; }
        public DateTime? EquEquipmentExpirationWarrantyFactoryDd { get; set; }
        public DateTime? EquEquipmentExpirationWarrantyDistributorDd { get; set; }
        public double? EquEquipmentHoursWarranty { get; set; }
        public DateTime? EquEquipmentLastReadingDh { get; set; }
        /// <summary>
        /// Non-nullable doubles: if IdEquipment is null and nothing sets them, they read 0, the
        /// same as a real zero reading.
        /// </summary>
        public double EquEquipmentHorometerCurrent { get; set; }
        public double EquEquipmentAverageHours { get; set; }
        public decimal? EquEquipmentCost { get; set; }
        public DateTime? EquEquipmentDateImportDd { get; set; }
        public string? EquEquipmentWarrantyCancelled { get; set; }
        public int EquEquipmentIdCatalogEquipment { get; set; }
        public int EquEquipmentIdSystem { get; set; }
        public int EquEquipmentIdBranch { get; set; }
        public int EquEquipmentIdZone { get; set; }
        public int EquEquipmentIdVersionEquipment { get; set; }
        public int EquEquipmentIdThirdBuyer { get; set; }
        public int EquEquipmentIdThird { get; set; }
        public int EquEquipmentIdThirdService { get; set; }
        public int EquEquipmentIdEquipment { get; set; }
        public int EquEquipmentIdStateEquipment { get; set; }
        public int EquEquipmentIdCenterCost { get; set; }
        public string? EquEquipmentCmm { get; set; }
        public string? EquEquipmentEquipment { get; set; }
        public string? EquEquipmentEquipmentSerial { get; set; }

        // Campos relacionados: atributo (CatAttribute)
        public string? CatAttributeAttributeCode { get; set; }
        /// <summary>
        /// CatAttributeIdUnit is a plain int, so an attribute without a unit shows 0.
        /// </summary>
        public int CatAttributeIdUnit { get; set; }
        public string? CatAttributeCmm { get; set; }
        public string? CatAttributeAttribute { get; set; }

        // Campos relacionados: opción de atributo (EquOptionAttribute)
        public string? EquOptionAttributeOptionAttributeCode { get; set; }
        /// <summary>
        /// EquOptionAttributeIdAttribute is carried apart from IdAttribute above, and nothing here
        /// checks that the option belongs to the linked attribute.
        /// </summary>
        public int EquOptionAttributeOrder { get; set; }
        public int EquOptionAttributeIdAttribute { get; set; }
        public string? EquOptionAttributeCmm { get; set; }
        public string? EquOptionAttributeOptionAttribute { get; set; }
    }
}
