using System;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Vista de las etapas del proyecto
    /// </summary>
    public class ViewProStageBaseObject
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
        /// Obtiene o establece el codigo de la etapa
        /// </summary>
        public String StageCode { get; set; }

        /// <summary>
        /// Obtiene o establece la fecha en la que se inicia la etapa
        /// </summary>
        public DateTime DateStartPlannedDd { get; set; }

        /// <summary>
        /// Obtiene o establece la fecha proyecta a iniciar la etapa
        /// </summary>
        public DateTime? DateStartProjectedDd { get; set; }

        /// <summary>
        /// Obtiene o establece la fecha real de inicio
        /// </summary>
        public DateTime? DateStartRealDd { get; set; }

        /// <summary>
        /// Obtiene o establece la fecha en la que se termina la etapa
        /// </summary>
        public DateTime DateEndPlannedDd { get; set; }

        /// <summary>
        /// Obtiene o establece la fecha proyecta a terminar la etapa
        /// </summary>
        public DateTime? DateEndProjectedDd { get; set; }

        /// <summary>
        /// Obtiene o establece la fecha real de terminación de la etapa
        /// </summary>
        public DateTime? DateEndRealDd { get; set; }

        /// <summary>
        /// Obtiene o establece el orden en las etapas
        /// </summary>
        public Int32? Order { get; set; }

        /// <summary>
        /// Obtiene o establece el estatus del llenado expresado en horas.
        /// </summary>
        public Int32? Filled { get; set; }

        /// <summary>
        /// Obtiene o establece el porcentaje del presupuesto planeado para la etapa
        /// </summary>
        public Double? PercentageBudget { get; set; }

        /// <summary>
        /// Obtiene o establece el precio del presupuesto para la etapa
        /// </summary>
        public Decimal? ValueBudget { get; set; }

        /// <summary>
        /// Obtiene o establece la fecha en la que se inicia la etapa
        /// </summary>
        public DateTime DateStartPlanned { get; set; }

        /// <summary>
        /// Obtiene o establece la fecha proyecta a iniciar la etapa
        /// </summary>
        public DateTime? DateStartProjected { get; set; }

        /// <summary>
        /// Obtiene o establece la fecha real de inicio
        /// </summary>
        public DateTime? DateStartReal { get; set; }

        /// <summary>
        /// Obtiene o establece la fecha en la que se termina la etapa
        /// </summary>
        public DateTime DateEndPlanned { get; set; }

        /// <summary>
        /// Obtiene o establece la fecha proyecta a terminar la etapa
        /// </summary>
        public DateTime? DateEndProjected { get; set; }

        /// <summary>
        /// Obtiene o establece la fecha real de terminación de la etapa
        /// </summary>
        public DateTime? DateEndReal { get; set; }

        /// <summary>
        /// Obtiene o establece un campo de notas generales
        /// </summary>
        public String Cmm { get; set; }

        /// <summary>
        /// Campo de tipo text del objeto: Stage
        /// </summary>
        public String Stage { get; set; } = null;

        /// <summary>
        /// Campo de tipo text del objeto: Description
        /// </summary>
        public String Description { get; set; } = null;

        /// <summary>
        /// Campo de tipo text del objeto: Multicompany
        /// </summary>
        public String Multicompany { get; set; } = null;

    }
}
