using System;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Vista de lo calendarios asociados a un documento de proyecto
    /// </summary>
    public class ViewProScheduleProjectObject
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
        /// Obtiene o establece la fecha estimada de inicio del proyecto
        /// </summary>
        public DateTime DocDocumentProjectDateStartDear { get; set; }

        /// <summary>
        /// Obtiene o establece la fecha estimada a finalizar
        /// </summary>
        public DateTime DocDocumentProjectDateEndDear { get; set; }

        /// <summary>
        /// Obtiene o establece la descripción del proyecto
        /// </summary>
        public String DocDocumentProjectDescription { get; set; }

        /// <summary>
        /// Obtiene o establece un presupuesto aproximado del proyecto
        /// </summary>
        public Decimal? DocDocumentProjectBudget { get; set; }

        /// <summary>
        /// Obtiene o establece un campo de notas generales
        /// </summary>
        public String DocDocumentProjectCmm { get; set; }

        /// <summary>
        /// Obtiene o establece el código del documento de proyecto
        /// </summary>
        public String DocDocumentProjectDocumentCode { get; set; }

        /// <summary>
        /// Obtiene o establece el número de documento de proyecto
        /// </summary>
        public Int32 DocDocumentProjectDocumentNumber { get; set; }

        /// <summary>
        /// Obtiene o establece el subtotal de la sumatoria de las actividades
        /// </summary>
        public Double DocDocumentProjectSubtotal { get; set; }

        /// <summary>
        /// Obtiene o establece el calor de sumatoria de descuentos de las actividades
        /// </summary>
        public Double DocDocumentProjectDiscount { get; set; }

        /// <summary>
        /// Obtiene o establece el valor de la sumatoria de los impuestos de las actividades
        /// </summary>
        public Double DocDocumentProjectIva { get; set; }

        /// <summary>
        /// Obtiene o establece la sumatoria total de todo el proyecto en cuanto ventas
        /// </summary>
        public Double DocDocumentProjectTotal { get; set; }

        /// <summary>
        /// Obtiene o establece la sumatoria del costo del proyecto
        /// </summary>
        public Double DocDocumentProjectCost { get; set; }

        /// <summary>
        /// Obtiene o establece la sumatoria de rentabilidad: 100% * (total/cost) - 100%
        /// </summary>
        public Double DocDocumentProjectCosteffectiveness { get; set; }

        /// <summary>
        /// Obtiene o estable el dolar del proyecto
        /// </summary>
        public Double DocDocumentProjectTrm { get; set; }

        /// <summary>
        /// Obtiene o establece la fecha inicio del proyecto
        /// </summary>
        public DateTime DocDocumentProjectDateDh { get; set; }

        /// <summary>
        /// Obtiene o establece la fecha propuestas de entrega
        /// </summary>
        public DateTime DocDocumentProjectDateSuggestedDh { get; set; }

        /// <summary>
        /// Obtiene o establece la fecha de cierre
        /// </summary>
        public DateTime DocDocumentProjectDateClosingDd { get; set; }

        /// <summary>
        /// Obtiene o establece la fecha de caducidad del documento de pruoyecto
        /// </summary>
        public DateTime DocDocumentProjectDateLimitDh { get; set; }

        /// <summary>
        /// Obtiene o estable el subtipo del documento
        /// </summary>
        public Int32 DocDocumentProjectIdSubtypeDocument { get; set; }

        /// <summary>
        /// Obtiene o establece el id del cliente en el proyecto
        /// </summary>
        public Int32 DocDocumentProjectIdThirdClient { get; set; }

        /// <summary>
        /// Obtiene o establece el id del documento en el proyecto
        /// </summary>
        public Int32 DocDocumentProjectIdDocument { get; set; }

        /// <summary>
        /// Obtiene o establece el id del proveedor en el proyecto
        /// </summary>
        public Int32 DocDocumentProjectIdThirdSupplier { get; set; }

        /// <summary>
        /// Obtiene o estable la prioridad del documento
        /// </summary>
        public Int32 DocDocumentProjectIdPriorityDocument { get; set; }

        /// <summary>
        /// Obtiene o estable la cuenta del documento
        /// </summary>
        public Int32 DocDocumentProjectIdCurrency { get; set; }

        /// <summary>
        /// Obtiene o estable el estado del flujo del documento
        /// </summary>
        public Int32 DocDocumentProjectIdStateTypeDocument { get; set; }

        /// <summary>
        /// Obtiene o estable la razón de estado, cuando el documento es rechazado o se cancela
        /// </summary>
        public Int32 DocDocumentProjectIdReasonstate { get; set; }

        /// <summary>
        /// Obtiene o establece el subtotal de la proyeccion de pagos
        /// </summary>
        public Double DocDocumentProjectSubtotalPlanned { get; set; }

        /// <summary>
        /// Obtiene o establece el valor de los descuentos de la proyeccion de pagos
        /// </summary>
        public Double DocDocumentProjectDiscountPlanned { get; set; }

        /// <summary>
        /// Obtiene o establece el valor de los impuestos de la proyeccion de pagos
        /// </summary>
        public Double DocDocumentProjectIvaPlanned { get; set; }

        /// <summary>
        /// Obtiene o establece el total de la proyeccion de pagos
        /// </summary>
        public Double DocDocumentProjectTotalPlanned { get; set; }

        /// <summary>
        /// Obtiene o establece el costo de las proyeccion de pagos
        /// </summary>
        public Double DocDocumentProjectCostPlanned { get; set; }

        /// <summary>
        ///  Obtiene o establece el usuario que toma control del proyecto
        /// </summary>
        public Int32 DocDocumentProjectIdUserAssigned { get; set; }

        /// <summary>
        /// Obtiene o establece el usuario encargado del proyecto
        /// </summary>
        public Int32 DocDocumentProjectIdUserInUse { get; set; }

        /// <summary>
        /// Obtiene o establece un campo de notas generales.
        /// </summary>
        public String DocDocumentProjectCmm1 { get; set; }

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
        public String DocDocumentProjectName { get; set; } = null;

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
