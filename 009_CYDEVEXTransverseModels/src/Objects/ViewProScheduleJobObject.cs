using System;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Vista del catálogo de los cargo de los ejecutores
    /// </summary>
    public class ViewProScheduleJobObject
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
        /// Obtiene o establece el código del ejecutor al que pertenece el cargo
        /// </summary>
        public String ScheduleJobCode { get; set; }

        /// <summary>
        /// Obtiene o establece un campo de notas generales
        /// </summary>
        public String Cmm { get; set; }

        /// <summary>
        /// Campo de tipo text del objeto: ScheduleJob
        /// </summary>
        public String ScheduleJob { get; set; } = null;

        /// <summary>
        /// Campo de tipo text del objeto: Multicompany
        /// </summary>
        public String Multicompany { get; set; } = null;

    }
}
