using System;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Vista de lo calendarios asociados a un documento de proyecto
    /// </summary>
    public class ViewProScheduleProjectBaseObject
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
        /// Obtiene o establece el codigo del calendario
        /// </summary>
        public String ScheduleProjectCode { get; set; }

        /// <summary>
        /// Obtiene o establece el id del documento del reporte
        /// </summary>
        public Int32 IdDocumentProject { get; set; }

        /// <summary>
        /// Obtiene o establece el código del documento de proyecto
        /// </summary>
        public String DocDocumentProjectDocumentCode { get; set; }

        /// <summary>
        /// Obtiene o establece el número de documento de proyecto
        /// </summary>
        public Int32 DocDocumentProjectDocumentNumber { get; set; }

        /// <summary>
        /// Obtiene o establece el calendario de horas del lunes
        /// </summary>
        public String Monday { get; set; }

        /// <summary>
        /// Obtiene o establece el calendario de horas del martes
        /// </summary>
        public String Tuesday { get; set; }

        /// <summary>
        /// Obtiene o establece el calendario de horas del miercoles
        /// </summary>
        public String Wednesday { get; set; }

        /// <summary>
        /// Obtiene o establece el calendario de horas del jueves
        /// </summary>
        public String Thursday { get; set; }

        /// <summary>
        /// Obtiene o establece el calendario de horas del viernes
        /// </summary>
        public String Friday { get; set; }

        /// <summary>
        /// Obtiene o establece el calendaro de horas del sabado
        /// </summary>
        public String Saturday { get; set; }

        /// <summary>
        /// Obtiene o establece el calendario de horas del domingo
        /// </summary>
        public String Sunday { get; set; }

        /// <summary>
        /// Obtiene o establece el calendario de días feriados
        /// </summary>
        public String Holidays { get; set; }

        /// <summary>
        /// Obtiene o establece un campo de notas generales
        /// </summary>
        public String Cmm { get; set; }

        /// <summary>
        /// Campo de tipo text del objeto: ScheduleProject
        /// </summary>
        public String ScheduleProject { get; set; } = null;

        /// <summary>
        /// Campo de tipo text del objeto: DocDocumentProject
        /// </summary>
        public String DocDocumentProjectDocumentProject { get; set; } = null;

        /// <summary>
        /// Campo de tipo text del objeto: DocDocumentProject
        /// </summary>
        public String DocDocumentProjectPrefix { get; set; } = null;

        /// <summary>
        /// Campo de tipo text del objeto: DocDocumentProject
        /// </summary>
        public String DocDocumentProjectIdentifier { get; set; } = null;

        /// <summary>
        /// Campo de tipo text del objeto: Multicompany
        /// </summary>
        public String Multicompany { get; set; } = null;

    }
}
