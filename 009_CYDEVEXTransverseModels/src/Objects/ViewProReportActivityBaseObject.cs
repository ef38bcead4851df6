using System;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Vista para obtener las actividades del reporte, esto para poder mostrarlo de forma
    /// jerarquica en el cliente
    /// </summary>
    public class ViewProReportActivityBaseObject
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
        /// Obtiene o establece el codigo de la actividad del reporte
        /// </summary>
        public String ReportActivityCode { get; set; }

        /// <summary>
        /// Obtiene o establece el id de la actividad general
        /// </summary>
        public Int32 IdActivity { get; set; }

        /// <summary>
        /// Obtiene o establece el codigo de la actividad general
        /// </summary>
        public String ProActivityActivityCode { get; set; }

        /// <summary>
        /// Obtiene o establece el id de la sesion de la actividad
        /// </summary>
        public Int32 IdSessionActivity { get; set; }

        /// <summary>
        /// Obtiene o establece el codigo de la actividad de la sesion
        /// </summary>
        public String ProSessionActivitySessionActivityCode { get; set; }

        /// <summary>
        /// Obtiene o establece el id del ejecutor de la actividad
        /// </summary>
        public Int32 IdExecutors { get; set; }

        /// <summary>
        /// Obtiene o establece el codigo del ejecutor
        /// </summary>
        public String ProExecutorsExecutorsCode { get; set; }

        /// <summary>
        /// Obtiene o establece la sucursal del tercero desde donde se ejecuta la activida
        /// </summary>
        public Int32 IdBranch { get; set; }

        /// <summary>
        /// Obtiene o establece la sucursal del tercero que asigna la actividad
        /// </summary>
        public String TerBranchBranchCode { get; set; }

        /// <summary>
        /// Obtiene o establece la fecha en la que se inicio la actividad
        /// </summary>
        public DateTime? DateStart { get; set; }

        /// <summary>
        /// Obtiene o establece el tiempo que se duro la actividad
        /// </summary>
        public Double? Duration { get; set; }

        /// <summary>
        /// Obtiene o establece la actividad realizada
        /// </summary>
        public String Text { get; set; }

        /// <summary>
        /// Obtiene o establece el porcentaje de avance de la actividad
        /// </summary>
        public Double? PercentageAdvance { get; set; }

        /// <summary>
        /// Obtiene o establece un campo de notas generales
        /// </summary>
        public String Cmm { get; set; }

        /// <summary>
        /// Campo de tipo text del objeto: ReportActivity
        /// </summary>
        public String ReportActivity { get; set; } = null;

        /// <summary>
        /// Campo de tipo text del objeto: ProActivity
        /// </summary>
        public String ProActivityActivity { get; set; } = null;

        /// <summary>
        /// Campo de tipo text del objeto: ProSessionActivity
        /// </summary>
        public String ProSessionActivitySessionActivity { get; set; } = null;

        /// <summary>
        /// Campo de tipo text del objeto: ProExecutors
        /// </summary>
        public String ProExecutorsExecutors { get; set; } = null;

        /// <summary>
        /// Campo de tipo text del objeto: TerBranch
        /// </summary>
        public String TerBranchBranch { get; set; } = null;

        /// <summary>
        /// Campo de tipo text del objeto: Multicompany
        /// </summary>
        public String Multicompany { get; set; } = null;

    }
}
