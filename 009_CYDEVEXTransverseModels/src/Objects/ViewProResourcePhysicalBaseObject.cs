using System;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Vista de recursos fisicos solo para consulta
    /// </summary>
    public class ViewProResourcePhysicalBaseObject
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
        /// Obtiene o establece la clave del catálogo de equipos
        /// </summary>
        public Int32 IdCatalog { get; set; }

        /// <summary>
        /// Obtiene o establece el código del catálogo de equipos
        /// </summary>
        public String CatCatalogCatalogCode { get; set; }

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
        /// Campo de tipo text del objeto: Multicompany
        /// </summary>
        public String Multicompany { get; set; } = null;

    }
}
