using System;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Vista de recursos fisicos solo para consulta
    /// </summary>
    public class ViewProResourcePhysicalObject
    {
        /// <summary>
        /// Obtiene o estable el id del registro en la tabla
        /// </summary>
        public Int32 Id { get; set; }

        /// <summary>
        /// Obtiene o establece el identificador unico del registro
        /// </summary>
        public String Uid { get; set; }

        /// <summary>
        /// Obtiene o establece el identificador de la empresa con la que se crea el registro
        /// </summary>
        public String Eid { get; set; }

        /// <summary>
        /// Obtiene o establece la clave del ultimo usuario que modifica el registro
        /// </summary>
        public Int32 IdUserModifier { get; set; }

        /// <summary>
        /// Obtiene o establece la clave del usuario con la que fue creado el registro
        /// </summary>
        public Int32 IdUserCreator { get; set; }

        /// <summary>
        /// Obtiene o establece la fecha de modificacion del registro
        /// </summary>
        public DateTime DateModification { get; set; }

        /// <summary>
        /// Obtiene o establece la fecha de creacion del registro
        /// </summary>
        public DateTime DateCreation { get; set; }

        /// <summary>
        /// Obtiene o establece el indicador de eliminacion del registro
        /// </summary>
        public Boolean Active { get; set; }

        /// <summary>
        /// Obtiene o establece el código del recurso fisico
        /// </summary>
        public String ResourcePhysicalCode { get; set; }

        /// <summary>
        /// Obtiene o establece el costo del recurso fisico
        /// </summary>
        public Double Cost { get; set; }

        /// <summary>
        /// Obtiene o establece indicador que indica si el recurso es propio
        /// </summary>
        public Boolean IsOwn { get; set; }

        /// <summary>
        /// Obtiene o establece clave del equipo asociado
        /// </summary>
        public Int32 IdEquipment { get; set; }

        /// <summary>
        /// Obtiene o establece el código del equipo asociado
        /// </summary>
        public String EquEquipmentEquipmentCode { get; set; }

        /// <summary>
        /// Obtiene o establece contacto de la refacción
        /// </summary>
        public String EquEquipmentNameContact { get; set; }

        /// <summary>
        /// Obtiene o establece el teléfono de referencia
        /// </summary>
        public String EquEquipmentPhoneContact { get; set; }

        /// <summary>
        /// Obtiene o establece ubicación del equipo
        /// </summary>
        public String EquEquipmentLocation { get; set; }

        /// <summary>
        /// Obtiene o establece el campo de observaciones
        /// </summary>
        public String EquEquipmentObservations { get; set; }

        /// <summary>
        /// Obtiene o establece la puesta en uso del equipo
        /// </summary>
        public DateTime? EquEquipmentDatePutIntooperationDh { get; set; }

        /// <summary>
        /// Obtiene o establece el vencimiento de garantía de fábrica
        /// </summary>
        public DateTime? EquEquipmentExpirationWarrantyFactoryDd { get; set; }

        /// <summary>
        /// Obtiene o establece el vencimiento de garantía de distribuidor
        /// </summary>
        public DateTime? EquEquipmentExpirationWarrantyDistributorDd { get; set; }

        /// <summary>
        /// Obtiene o establece las horas de la garantía
        /// </summary>
        public Double? EquEquipmentHoursWarranty { get; set; }

        /// <summary>
        /// Obtiene o establece la última lectura del horómetro del equipo
        /// </summary>
        public DateTime? EquEquipmentLastReadingDh { get; set; }

        /// <summary>
        /// Obtiene o establece las horas actuales del equipo
        /// </summary>
        public Double EquEquipmentHorometerCurrent { get; set; }

        /// <summary>
        /// Obtiene o establece horas promedio de uso por día. El promedio lo calcula el sistema.
        /// </summary>
        public Double EquEquipmentAverageHours { get; set; }

        /// <summary>
        /// Obtiene o establece costo de adquisición del equipo
        /// </summary>
        public Decimal? EquEquipmentCost { get; set; }

        /// <summary>
        /// Obtiene o establece la fecha de importación
        /// </summary>
        public DateTime? EquEquipmentDateImportDd { get; set; }

        /// <summary>
        /// Obtiene o establece si el equipo tiene la garantía vigente
        /// </summary>
        public String EquEquipmentWarrantyCancelled { get; set; }

        /// <summary>
        /// Obtiene o establece clave del catálogo de equipo al qu pertenece el equipo
        /// </summary>
        public Int32 EquEquipmentIdCatalogEquipment { get; set; }

        /// <summary>
        /// Obtiene o establece la clave del sistema del equipo
        /// </summary>
        public Int32 EquEquipmentIdSystem { get; set; }

        /// <summary>
        /// Obtiene o establece la clave de la sucursal del comprador
        /// </summary>
        public Int32 EquEquipmentIdBranch { get; set; }

        /// <summary>
        /// Obtiene o establece la clave de la zona del equipo
        /// </summary>
        public Int32 EquEquipmentIdZone { get; set; }

        /// <summary>
        /// Obtiene o establece clave de la versión del equipo
        /// </summary>
        public Int32 EquEquipmentIdVersionEquipment { get; set; }

        /// <summary>
        /// Obtiene o establece la clave del tercero comprador
        /// </summary>
        public Int32 EquEquipmentIdThirdBuyer { get; set; }

        /// <summary>
        /// Obtiene o establece la clave del tercero al que pertenece el equipo
        /// </summary>
        public Int32 EquEquipmentIdThird { get; set; }

        /// <summary>
        /// Obtiene o establece la clave del tercero service
        /// </summary>
        public Int32 EquEquipmentIdThirdService { get; set; }

        /// <summary>
        /// Obtiene o establece la clave padre
        /// </summary>
        public Int32 EquEquipmentIdEquipment { get; set; }

        /// <summary>
        /// Obtiene o establece la clave del estado del equipo
        /// </summary>
        public Int32 EquEquipmentIdStateEquipment { get; set; }

        /// <summary>
        /// Obtiene o establece la clave de la sucursal del comprador
        /// </summary>
        public Int32 EquEquipmentIdCenterCost { get; set; }

        /// <summary>
        /// Obtiene o establece un campo de notas generales
        /// </summary>
        public String EquEquipmentCmm { get; set; }

        /// <summary>
        /// Obtiene o establece la clave del catálogo de equipos
        /// </summary>
        public Int32 IdCatalog { get; set; }

        /// <summary>
        /// Obtiene o establece el código del catálogo de equipos
        /// </summary>
        public String CatCatalogCatalogCode { get; set; }

        /// <summary>
        /// Obtiene o establece Precio de venta sin impuestos.
        /// </summary>
        public Decimal? CatCatalogPriceSale { get; set; }

        /// <summary>
        /// Obtiene o establece Tiempo de entrega en dias (ilustrativo)
        /// </summary>
        public Int32? CatCatalogTimeLead { get; set; }

        /// <summary>
        /// Obtiene o establece Indica si el catalogo aplica para todo el vias nacional (otras sucursales)
        /// </summary>
        public Boolean CatCatalogIsNational { get; set; }

        /// <summary>
        /// Obtiene o establece FK de la familia a la qeu pertence
        /// </summary>
        public Int32 CatCatalogIdFamily { get; set; }

        /// <summary>
        /// Obtiene o establece un FK de tipo de catalogo
        /// </summary>
        public Int32 CatCatalogIdSubtypeCatalog { get; set; }

        /// <summary>
        /// Obtiene o establece indica la unidad de medida en la que se mide
        /// </summary>
        public Int32 CatCatalogIdUnit { get; set; }

        /// <summary>
        /// Obtiene o establece un FK con la tabla de impuestos
        /// </summary>
        public Int32 CatCatalogIdTax { get; set; }

        /// <summary>
        /// Obtiene o establece Indicador de caja
        /// </summary>
        public Boolean CatCatalogBlockPayfor { get; set; }

        /// <summary>
        /// Obtiene o establece un campo de notas generales
        /// </summary>
        public String CatCatalogCmm { get; set; }

        /// <summary>
        /// Obtiene o establece un campo de notas generales
        /// </summary>
        public String Cmm { get; set; }

        /// <summary>
        /// Campo de tipo text del objeto: ResourcePhysical
        /// </summary>
        public String ResourcePhysical { get; set; } = null;

        /// <summary>
        /// Campo de tipo text del objeto: UnitTime
        /// </summary>
        public String UnitTime { get; set; } = null;

        /// <summary>
        /// Campo de tipo text del objeto: EquEquipment
        /// </summary>
        public String EquEquipmentEquipment { get; set; } = null;

        /// <summary>
        /// Campo de tipo text del objeto: EquEquipment
        /// </summary>
        public String EquEquipmentEquipmentSerial { get; set; } = null;

        /// <summary>
        /// Campo de tipo text del objeto: CatCatalog
        /// </summary>
        public String CatCatalogCatalog { get; set; } = null;

        /// <summary>
        /// Campo de tipo text del objeto: CatCatalog
        /// </summary>
        public String CatCatalogCodeInventory { get; set; } = null;

        /// <summary>
        /// Campo de tipo text del objeto: CatCatalog
        /// </summary>
        public String CatCatalogDescription { get; set; } = null;

        /// <summary>
        /// Campo de tipo text del objeto: Multicompany
        /// </summary>
        public String Multicompany { get; set; } = null;

    }
}
