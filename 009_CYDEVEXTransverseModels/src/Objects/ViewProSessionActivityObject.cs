using System;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Vista de las actividades que caen dentro de una actividad general
    /// </summary>
    public class ViewProSessionActivityObject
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
        /// Obtiene o establece el código de la actividad
        /// </summary>
        public String SessionActivityCode { get; set; }

        /// <summary>
        /// Obtiene o establece la clave de la actividad general
        /// </summary>
        public Int32 IdActivity { get; set; }

        /// <summary>
        /// Obtiene o establece el código de la actividad general
        /// </summary>
        public String ProActivityActivityCode { get; set; }

        /// <summary>
        /// Obtiene o establece la fecha de inicio planeada de la actividad
        /// </summary>
        public DateTime ProActivityStartdatePlanned { get; set; }

        /// <summary>
        /// Obtiene o establece la fecha de inicio proyectada de la actividad
        /// </summary>
        public DateTime ProActivityStartdateProjected { get; set; }

        /// <summary>
        /// Obtiene o establece la fecha de inicio real de la actividad
        /// </summary>
        public DateTime ProActivityDateStartReal { get; set; }

        /// <summary>
        /// Obtiene o establece la fecha de termino planeada de la actividad
        /// </summary>
        public DateTime ProActivityDateTerminationPlanned { get; set; }

        /// <summary>
        /// Obtiene o establece la fecha de termino proyectada de la actividad
        /// </summary>
        public DateTime ProActivityDateTerminationProjected { get; set; }

        /// <summary>
        /// Obtiene o establece la fecha de termino real de la actividad
        /// </summary>
        public DateTime ProActivityDateTerminationReal { get; set; }

        /// <summary>
        /// Obtiene o establece un campo de notas generales
        /// </summary>
        public String ProActivityCmm { get; set; }

        /// <summary>
        /// Obtiene o establece clave del ejecutor responsable de la actividad
        /// </summary>
        public Int32 IdExecutors { get; set; }

        /// <summary>
        /// Obtiene o establece el código del ejecutor responsable
        /// </summary>
        public String ProExecutorsExecutorsCode { get; set; }

        /// <summary>
        /// Obtiene o establece el costo que cobra el ejecutor por hora
        /// </summary>
        public Double ProExecutorsCost { get; set; }

        /// <summary>
        /// Obtiene o establece la clave del cargo que realizar la actividad
        /// </summary>
        public Int32 ProExecutorsIdScheduleJob { get; set; }

        /// <summary>
        /// Obtiene o estable el id del empleado, lo sea el id del usuario
        /// </summary>
        public Int32 ProExecutorsIdUser { get; set; }

        /// <summary>
        /// Obtiene o establece el área del ejecutor responsable de la actividad
        /// </summary>
        public Int32 ProExecutorsIdScheduleExecutors { get; set; }

        /// <summary>
        /// Obtiene o establece un campo de notas generales
        /// </summary>
        public String ProExecutorsCmm { get; set; }

        /// <summary>
        /// Obtiene o establece el grupo de ejecutores que realizaran la actividad
        /// </summary>
        public Int32 IdGroupSession { get; set; }

        /// <summary>
        /// Obtiene o establece el código del grupo del ejecutor que realizara la actividad
        /// </summary>
        public String ProGroupSessionGroupSessionCode { get; set; }

        /// <summary>
        /// Obtiene o establece un campo de notas general
        /// </summary>
        public String ProGroupSessionCmm { get; set; }

        /// <summary>
        /// Obtiene o establece el tiempo que dura la actividad
        /// </summary>
        public Double Duration { get; set; }

        /// <summary>
        /// Obtiene o establece la descripcion de la actividad
        /// </summary>
        public String Description { get; set; }

        /// <summary>
        /// Obtiene o establece la fecha en que inicia la actividad
        /// </summary>
        public DateTime? DateStart { get; set; }

        /// <summary>
        /// Obtiene o establece un campo de notas general
        /// </summary>
        public String Cmm { get; set; }

        /// <summary>
        /// Campo de tipo text del objeto: SessionActivity
        /// </summary>
        public String SessionActivity { get; set; } = null;

        /// <summary>
        /// Campo de tipo text del objeto: ProActivity
        /// </summary>
        public String ProActivityActivity { get; set; } = null;

        /// <summary>
        /// Campo de tipo text del objeto: ProActivity
        /// </summary>
        public String ProActivityDescriptionDetailed { get; set; } = null;

        /// <summary>
        /// Campo de tipo text del objeto: ProActivity
        /// </summary>
        public String ProActivityDuration { get; set; } = null;

        /// <summary>
        /// Campo de tipo text del objeto: ProExecutors
        /// </summary>
        public String ProExecutorsExecutors { get; set; } = null;

        /// <summary>
        /// Campo de tipo text del objeto: ProExecutors
        /// </summary>
        public String ProExecutorsUnitTime { get; set; } = null;

        /// <summary>
        /// Campo de tipo text del objeto: ProGroupSession
        /// </summary>
        public String ProGroupSessionGroupSession { get; set; } = null;

        /// <summary>
        /// Campo de tipo text del objeto: Multicompany
        /// </summary>
        public String Multicompany { get; set; } = null;

    }
}
