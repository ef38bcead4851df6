using System;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Vista para obtener las actividades del reporte
    /// </summary>
    public class ViewProReportActivityObject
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
        /// Obtiene o establece el id de la sesion de la actividad
        /// </summary>
        public Int32 IdSessionActivity { get; set; }

        /// <summary>
        /// Obtiene o establece el codigo de la actividad de la sesion
        /// </summary>
        public String ProSessionActivitySessionActivityCode { get; set; }

        /// <summary>
        /// Obtiene o establece la clave de la actividad general
        /// </summary>
        public Int32 ProSessionActivityIdActivity { get; set; }

        /// <summary>
        /// Obtiene o establece clave del ejecutor responsable de la actividad
        /// </summary>
        public Int32 ProSessionActivityIdExecutors { get; set; }

        /// <summary>
        /// Obtiene o establece el grupo de ejecutores que realizaran la actividad
        /// </summary>
        public Int32 ProSessionActivityIdGroupSession { get; set; }

        /// <summary>
        /// Obtiene o establece el tiempo que dura la actividad
        /// </summary>
        public Double ProSessionActivityDuration { get; set; }

        /// <summary>
        /// Obtiene o establece la descripcion de la actividad de la sesion
        /// </summary>
        public String ProSessionActivityDescription { get; set; }

        /// <summary>
        /// Obtiene o establece la fecha en que inicia la actividad
        /// </summary>
        public DateTime? ProSessionActivityDateStart { get; set; }

        /// <summary>
        /// Obtiene o establece un campo de notas general
        /// </summary>
        public String ProSessionActivityCmm { get; set; }

        /// <summary>
        /// Obtiene o establece el id del ejecutor de la actividad
        /// </summary>
        public Int32 IdExecutors { get; set; }

        /// <summary>
        /// Obtiene o establece el codigo del ejecutor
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
        /// Obtiene o establece la clave de la área del ejecutor de la actividad
        /// </summary>
        public Int32 ProExecutorsIdScheduleExecutors { get; set; }

        /// <summary>
        /// Obtiene o establece un campo de notas generales
        /// </summary>
        public String ProExecutorsCmm { get; set; }

        /// <summary>
        /// Obtiene o establece la sucursal del tercero desde donde se ejecuta la activida
        /// </summary>
        public Int32 IdBranch { get; set; }

        /// <summary>
        /// Obtiene o establece la sucursal del tercero que asigna la actividad
        /// </summary>
        public String TerBranchBranchCode { get; set; }

        /// <summary>
        /// Obtiene o establece el contacto de servicio de la sucursal
        /// </summary>
        public String TerBranchContact { get; set; }

        /// <summary>
        /// Obtiene o establece el fax de la sucursal
        /// </summary>
        public String TerBranchFax { get; set; }

        /// <summary>
        /// Obtiene o establece el email del responsable de la sucursal
        /// </summary>
        public String TerBranchEmail { get; set; }

        /// <summary>
        /// Obtiene o establece la dirección fiscal de la sucursal
        /// </summary>
        public String TerBranchAddress { get; set; }

        /// <summary>
        /// Obtiene o establece un indicador de venta en la sucursal
        /// </summary>
        public Boolean TerBranchForSale { get; set; }

        /// <summary>
        /// Obtiene o establece un indicador de servicio en la sucursal
        /// </summary>
        public Boolean TerBranchForSupport { get; set; }

        /// <summary>
        /// Obtiene o establece un indicador de alquiler en la sucursal
        /// </summary>
        public Boolean TerBranchForRental { get; set; }

        /// <summary>
        /// Obtiene o establece el tercero al que pertenece la sucursal
        /// </summary>
        public Int32 TerBranchIdThird { get; set; }

        /// <summary>
        /// Obtiene o establece el id de la zona a la que pertenece la sucursal
        /// </summary>
        public Int32 TerBranchIdZone { get; set; }

        /// <summary>
        /// Obtiene o establece el usuario que ocupa en representante comercial de la sucursal
        /// </summary>
        public Int32 TerBranchIdUserAdviser { get; set; }

        /// <summary>
        /// Obtiene o establece el ejecutivo técnico de la sucursal
        /// </summary>
        public Int32 TerBranchIdUserTechnical { get; set; }

        /// <summary>
        /// Obtiene o establece la sucursal pertenece la sucursal
        /// </summary>
        public Int32 TerBranchIdBranch { get; set; }

        /// <summary>
        /// Obtiene o estable el id del estado donde se ubica el tercero
        /// </summary>
        public Int32 TerBranchIdStateThird { get; set; }

        /// <summary>
        /// Obtiene o establece un código recursivo
        /// </summary>
        public String TerBranchRecursivecode { get; set; }

        /// <summary>
        /// Obtiene o establece un campo de notas generales
        /// </summary>
        public String TerBranchCmm { get; set; }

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
        /// Campo de tipo text del objeto: ProActivity
        /// </summary>
        public String ProActivityDescriptionDetailed { get; set; } = null;

        /// <summary>
        /// Campo de tipo text del objeto: ProActivity
        /// </summary>
        public String ProActivityDuration { get; set; } = null;

        /// <summary>
        /// Campo de tipo text del objeto: ProSessionActivity
        /// </summary>
        public String ProSessionActivitySessionActivity { get; set; } = null;

        /// <summary>
        /// Campo de tipo text del objeto: ProExecutors
        /// </summary>
        public String ProExecutorsExecutors { get; set; } = null;

        /// <summary>
        /// Campo de tipo text del objeto: ProExecutors
        /// </summary>
        public String ProExecutorsUnitTime { get; set; } = null;

        /// <summary>
        /// Campo de tipo text del objeto: TerBranch
        /// </summary>
        public String TerBranchBranch { get; set; } = null;

        /// <summary>
        /// Campo de tipo text del objeto: TerBranch
        /// </summary>
        public String TerBranchPhone { get; set; } = null;

        /// <summary>
        /// Campo de tipo text del objeto: TerBranch
        /// </summary>
        public String TerBranchJobtitle { get; set; } = null;

        /// <summary>
        /// Campo de tipo text del objeto: Multicompany
        /// </summary>
        public String Multicompany { get; set; } = null;

    }
}
