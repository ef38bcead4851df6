/*
 * Holds one project document as a flat set of get/set properties with no methods or logic of its
 * own. The document's own values come first. After them come runs of properties whose name prefix
 * marks the related record they copy: subtype, client, parent document, supplier, priority,
 * currency, state, reason, assigned user and in-use user. Non-nullable int, double, bool and
 * DateTime properties read 0, false or DateTime.MinValue until set, while the nullable ones can
 * hold null. The two password properties carry JsonIgnore, so System.Text.Json leaves them out in
 * both directions.
 */
using System;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary><para>Vista de Proyecto - entidad Documento</para></summary>
    public class ViewDocDocumentProjectObject
    {
    /// <summary>Id de la entidad</summary>
    public int Id { get; set; }
    /// <summary>Identificador único</summary>
    public string Uid { get; set; }
    /// <summary>Identificador único</summary>
    public string Eid { get; set; }
    /// <summary>Usuario última modificación</summary>
    public int IdUserModifier { get; set; }
    /// <summary>Usuario creación</summary>
    public int IdUserCreator { get; set; }
    /// <summary>Fecha última modificación</summary>
    public DateTime DateModification { get; set; }
    /// <summary>Fecha creación</summary>
    public DateTime DateCreation { get; set; }
    /// <summary>Activo</summary>
    public bool Active { get; set; }
    /// <summary>Proyecto</summary>
    public string DocumentProject { get; set; } = null;
    /// <summary>Nombre</summary>
    public string Name { get; set; } = null;
    /// <summary>Fecha de inicio</summary>
    public DateTime DateStartDear { get; set; }
    /// <summary>Fecha de fin</summary>
    public DateTime DateEndDear { get; set; }
    /// <summary>Descripcion</summary>
    public string Description { get; set; }
    /// <summary>Presupuesto</summary>
    public decimal? Budget { get; set; }
    /// <summary>Prefijo</summary>
    public string DocDocumentProjectPrefix { get; set; } = null;
    /// <summary>Comentarios</summary>
    public string Cmm { get; set; }
    /// <summary>Código</summary>
    public string DocDocumentProjectDocumentCode { get; set; }
    /// <summary>Número</summary>
    public int DocDocumentProjectDocumentNumber { get; set; }
    /// <summary>Subtotal</summary>
    public double DocDocumentProjectSubtotal { get; set; }
    /// <summary>Descuento</summary>
    public double DocDocumentProjectDiscount { get; set; }
    /// <summary>Iva</summary>
    public double DocDocumentProjectIva { get; set; }
    /// <summary>Total</summary>
    public double DocDocumentProjectTotal { get; set; }
    /// <summary>Costo</summary>
    public double DocDocumentProjectCost { get; set; }
    /// <summary>Costo efectivo</summary>
    public double DocDocumentProjectCosteffectiveness { get; set; }
    /// <summary>TRM</summary>
    public double DocDocumentProjectTrm { get; set; }
    /// <summary>Fecha</summary>
    public DateTime DocDocumentProjectDateDh { get; set; }
    /// <summary>Fecha sugerida</summary>
    public DateTime DocDocumentProjectDateSuggestedDh { get; set; }
    /// <summary>Fecha de cierre</summary>
    public DateTime DocDocumentProjectDateClosingDd { get; set; }
    /// <summary>Fecha límite</summary>
    public DateTime DocDocumentProjectDateLimitDh { get; set; }
    /// <summary>Subtipo de documento</summary>
    public int DocDocumentProjectIdSubtypeDocument { get; set; }
    /// <summary>Código</summary>
    public string DocDocumentProjectDocSubtypeDocumentSubtypeDocumentCode { get; set; }
    /// <summary>Consecutivo</summary>
    public int DocDocumentProjectDocSubtypeDocumentConsecutive { get; set; }
    /// <summary>Subtipo</summary>
    public string DocDocumentProjectDocSubtypeDocumentSubtypeDocument { get; set; } = null;
    /// <summary>Prefijo</summary>
    public string DocDocumentProjectDocSubtypeDocumentPrefix { get; set; } = null;
    /// <summary>Tipo</summary>
    public int DocDocumentProjectDocSubtypeDocumentIdTypeDocument { get; set; }
    /// <summary>Generar programación planificada</summary>
    public bool DocDocumentProjectDocSubtypeDocumentSchedulePlanned { get; set; }
    /// <summary>Adiciona personas interesadas</summary>
    public bool DocDocumentProjectDocSubtypeDocumentAddApplicant { get; set; }
    /// <summary>Ver centro de costo</summary>
    public bool DocDocumentProjectDocSubtypeDocumentSeeCenterCost { get; set; }
    /// <summary>Ver incoterm</summary>
    public bool DocDocumentProjectDocSubtypeDocumentSeeIncoterm { get; set; }
    /// <summary>Validar urgente</summary>
    public bool DocDocumentProjectDocSubtypeDocumentValUrgent { get; set; }
    /// <summary>Bloquear despacho</summary>
    public bool DocDocumentProjectDocSubtypeDocumentBlockDispatch { get; set; }
    /// <summary>Cerrar solicitantes</summary>
    public bool DocDocumentProjectDocSubtypeDocumentCloseReq { get; set; }
    /// <summary>Regresa en ejecución</summary>
    public bool DocDocumentProjectDocSubtypeDocumentExecuteReturn { get; set; }
    /// <summary>Forma de pago</summary>
    public int DocDocumentProjectDocSubtypeDocumentTypePayment { get; set; }
    /// <summary>Mostrar documentos pendientes</summary>
    public int DocDocumentProjectDocSubtypeDocumentShowPendingDocument { get; set; }
    /// <summary>Cantidad asistente</summary>
    public bool DocDocumentProjectDocSubtypeDocumentAmountAssistant { get; set; }
    /// <summary>Mostrar cantidades ejecutadas</summary>
    public bool DocDocumentProjectDocSubtypeDocumentShowValuesExecuted { get; set; }
    /// <summary>Archivos adjuntos en la App</summary>
    public int DocDocumentProjectDocSubtypeDocumentFilesAttachmentsApp { get; set; }
    /// <summary>Comentarios</summary>
    public string DocDocumentProjectDocSubtypeDocumentCmm { get; set; }
    /// <summary>Cliente</summary>
    public int DocDocumentProjectIdThirdClient { get; set; }
    /// <summary>Código</summary>
    public string DocDocumentProjectTerThirdClientThirdCode { get; set; }
    /// <summary>Tercero</summary>
    public string DocDocumentProjectTerThirdClientThird { get; set; } = null;
    /// <summary>NIT</summary>
    public string DocDocumentProjectTerThirdClientThirdNit { get; set; } = null;
    /// <summary>Dirección</summary>
    public string DocDocumentProjectTerThirdClientAddress { get; set; }
    /// <summary>Contacto</summary>
    public string DocDocumentProjectTerThirdClientContact { get; set; }
    /// <summary>Telefono</summary>
    public string DocDocumentProjectTerThirdClientPhone { get; set; } = null;
    /// <summary>Fax</summary>
    public string DocDocumentProjectTerThirdClientFax { get; set; }
    /// <summary>Email</summary>
    public string DocDocumentProjectTerThirdClientEmail { get; set; }
    /// <summary>Website</summary>
    public string DocDocumentProjectTerThirdClientWebsite { get; set; }
    /// <summary>Nombre corto</summary>
    public string DocDocumentProjectTerThirdClientThirdNameShort { get; set; } = null;
    /// <summary>Representante</summary>
    public string DocDocumentProjectTerThirdClientRepresentative { get; set; }
    /// <summary>Grado</summary>
    public string DocDocumentProjectTerThirdClientGrades { get; set; }
    /// <summary>Es Cliente</summary>
    public bool DocDocumentProjectTerThirdClientIsClient { get; set; }
    /// <summary>Es Proveedor</summary>
    public bool DocDocumentProjectTerThirdClientIsSupplier { get; set; }
    /// <summary>Es Transportador</summary>
    public bool DocDocumentProjectTerThirdClientIsConveyor { get; set; }
    /// <summary>Es Fabricante</summary>
    public bool DocDocumentProjectTerThirdClientIsMaker { get; set; }
    /// <summary>Es una empresa propia</summary>
    public bool DocDocumentProjectTerThirdClientIsCompanyOwn { get; set; }
    /// <summary>Clasificación</summary>
    public string DocDocumentProjectTerThirdClientClassification { get; set; }
    /// <summary>Zona</summary>
    public int DocDocumentProjectTerThirdClientIdZone { get; set; }
    /// <summary>Estado</summary>
    public int DocDocumentProjectTerThirdClientIdStateThird { get; set; }
    /// <summary>Naturaleza</summary>
    public int DocDocumentProjectTerThirdClientIdNatureThird { get; set; }
    /// <summary>Es prospecto</summary>
    public bool DocDocumentProjectTerThirdClientIsProspect { get; set; }
    /// <summary>Forma de pago</summary>
    public int? DocDocumentProjectTerThirdClientIdShapePay { get; set; }
    /// <summary>Días de entrega</summary>
    public int? DocDocumentProjectTerThirdClientTimeDelivery { get; set; }
    /// <summary>Comentarios</summary>
    public string DocDocumentProjectTerThirdClientCmm { get; set; }
    /// <summary>Documento padre</summary>
    public int DocDocumentProjectIdDocument { get; set; }
    /// <summary>Código</summary>
    public string DocDocumentProjectDocDocumentParentDocumentCode { get; set; }
    /// <summary>Documento</summary>
    public string DocDocumentProjectDocDocumentParentDocument { get; set; } = null;
    /// <summary>Número</summary>
    public int DocDocumentProjectDocDocumentParentDocumentNumber { get; set; }
    /// <summary>Prefijo</summary>
    public string DocDocumentProjectDocDocumentParentPrefix { get; set; } = null;
    /// <summary>Identificador</summary>
    public string DocDocumentProjectDocDocumentParentIdentifier { get; set; } = null;
    /// <summary>Subtotal</summary>
    public double DocDocumentProjectDocDocumentParentSubtotal { get; set; }
    /// <summary>Descuento</summary>
    public double DocDocumentProjectDocDocumentParentDiscount { get; set; }
    /// <summary>Iva</summary>
    public double DocDocumentProjectDocDocumentParentIva { get; set; }
    /// <summary>Total</summary>
    public double DocDocumentProjectDocDocumentParentTotal { get; set; }
    /// <summary>Costo</summary>
    public double DocDocumentProjectDocDocumentParentCost { get; set; }
    /// <summary>Costo efectivo</summary>
    public double DocDocumentProjectDocDocumentParentCosteffectiveness { get; set; }
    /// <summary>TRM</summary>
    public double DocDocumentProjectDocDocumentParentTrm { get; set; }
    /// <summary>Fecha</summary>
    public DateTime DocDocumentProjectDocDocumentParentDateDh { get; set; }
    /// <summary>Fecha sugerida</summary>
    public DateTime DocDocumentProjectDocDocumentParentDateSuggestedDh { get; set; }
    /// <summary>Fecha de cierre</summary>
    public DateTime DocDocumentProjectDocDocumentParentDateClosingDd { get; set; }
    /// <summary>Fecha límite</summary>
    public DateTime DocDocumentProjectDocDocumentParentDateLimitDh { get; set; }
    /// <summary>Subtipo de documento</summary>
    public int DocDocumentProjectDocDocumentParentIdSubtypeDocument { get; set; }
    /// <summary>Cliente</summary>
    public int DocDocumentProjectDocDocumentParentIdThirdClient { get; set; }
    /// <summary>
    /// Has no summary of its own. It is an integer held with the other parent-document ids, between
    /// the parent's client and supplier. Like every non-nullable int here it reads 0 when never
    /// assigned, so a stored 0 looks the same as a missing value.
    /// </summary>
    public int DocDocumentProjectDocDocumentParentIdDocument { get; set; }
    /// <summary>Proveedor</summary>
    public int DocDocumentProjectDocDocumentParentIdThirdSupplier { get; set; }
    /// <summary>Prioridad</summary>
    public int DocDocumentProjectDocDocumentParentIdPriorityDocument { get; set; }
    /// <summary>Moneda</summary>
    public int DocDocumentProjectDocDocumentParentIdCurrency { get; set; }
    /// <summary>Estado</summary>
    public int DocDocumentProjectDocDocumentParentIdStateTypeDocument { get; set; }
    /// <summary>Motivo</summary>
    public int DocDocumentProjectDocDocumentParentIdReasonstate { get; set; }
    /// <summary>Subtotal planeado</summary>
    public double DocDocumentProjectDocDocumentParentSubtotalPlanned { get; set; }
    /// <summary>Descuento planeado</summary>
    public double DocDocumentProjectDocDocumentParentDiscountPlanned { get; set; }
    /// <summary>Iva planeado</summary>
    public double DocDocumentProjectDocDocumentParentIvaPlanned { get; set; }
    /// <summary>Total planeado</summary>
    public double DocDocumentProjectDocDocumentParentTotalPlanned { get; set; }
    /// <summary>Costo planeado</summary>
    public double DocDocumentProjectDocDocumentParentCostPlanned { get; set; }
    /// <summary>Usuario asignado</summary>
    public int DocDocumentProjectDocDocumentParentIdUserAssigned { get; set; }
    /// <summary>Usuario en uso</summary>
    public int DocDocumentProjectDocDocumentParentIdUserInUse { get; set; }
    /// <summary>Comentarios</summary>
    public string DocDocumentProjectDocDocumentParentCmm { get; set; }
    /// <summary>Proveedor</summary>
    public int DocDocumentProjectIdThirdSupplier { get; set; }
    /// <summary>Código</summary>
    public string DocDocumentProjectTerThirdSupplierThirdCode { get; set; }
    /// <summary>Tercero</summary>
    public string DocDocumentProjectTerThirdSupplierThird { get; set; } = null;
    /// <summary>NIT</summary>
    public string DocDocumentProjectTerThirdSupplierThirdNit { get; set; } = null;
    /// <summary>Dirección</summary>
    public string DocDocumentProjectTerThirdSupplierAddress { get; set; }
    /// <summary>Contacto</summary>
    public string DocDocumentProjectTerThirdSupplierContact { get; set; }
    /// <summary>Teléfono</summary>
    public string DocDocumentProjectTerThirdSupplierPhone { get; set; } = null;
    /// <summary>Fax</summary>
    public string DocDocumentProjectTerThirdSupplierFax { get; set; }
    /// <summary>Email</summary>
    public string DocDocumentProjectTerThirdSupplierEmail { get; set; }
    /// <summary>Website</summary>
    public string DocDocumentProjectTerThirdSupplierWebsite { get; set; }
    /// <summary>Nombre corto</summary>
    public string DocDocumentProjectTerThirdSupplierThirdNameShort { get; set; } = null;
    /// <summary>Representante</summary>
    public string DocDocumentProjectTerThirdSupplierRepresentative { get; set; }
    /// <summary>Grado</summary>
    public string DocDocumentProjectTerThirdSupplierGrades { get; set; }
    /// <summary>Es Cliente</summary>
    public bool DocDocumentProjectTerThirdSupplierIsClient { get; set; }
    /// <summary>Es Proveedor</summary>
    public bool DocDocumentProjectTerThirdSupplierIsSupplier { get; set; }
    /// <summary>Es Transportador</summary>
    public bool DocDocumentProjectTerThirdSupplierIsConveyor { get; set; }
    /// <summary>Es Fabricante</summary>
    public bool DocDocumentProjectTerThirdSupplierIsMaker { get; set; }
    /// <summary>Es una empresa propia</summary>
    public bool DocDocumentProjectTerThirdSupplierIsCompanyOwn { get; set; }
    /// <summary>Clasificación</summary>
    public string DocDocumentProjectTerThirdSupplierClassification { get; set; }
    /// <summary>Zona</summary>
    public int DocDocumentProjectTerThirdSupplierIdZone { get; set; }
    /// <summary>Estado</summary>
    public int DocDocumentProjectTerThirdSupplierIdStateThird { get; set; }
    /// <summary>Naturaleza</summary>
    public int DocDocumentProjectTerThirdSupplierIdNatureThird { get; set; }
    /// <summary>Es prospecto</summary>
    public bool DocDocumentProjectTerThirdSupplierIsProspect { get; set; }
    /// <summary>Forma de pago</summary>
    public int? DocDocumentProjectTerThirdSupplierIdShapePay { get; set; }
    /// <summary>Días de entrega</summary>
    public int? DocDocumentProjectTerThirdSupplierTimeDelivery { get; set; }
    /// <summary>Comentarios</summary>
    public string DocDocumentProjectTerThirdSupplierCmm { get; set; }
    /// <summary>Prioridad</summary>
    public int DocDocumentProjectIdPriorityDocument { get; set; }
    /// <summary>Código</summary>
    public string DocDocumentProjectDocPriorityDocumentPriorityDocumentCode { get; set; }
    /// <summary>Prioridad</summary>
    public string DocDocumentProjectDocPriorityDocumentPriorityDocument { get; set; } = null;
    /// <summary>Tiempo de respuesta</summary>
    public int DocDocumentProjectDocPriorityDocumentTimeResponse { get; set; }
    /// <summary>Tipo de documento</summary>
    public int DocDocumentProjectDocPriorityDocumentIdTypeDocument { get; set; }
    /// <summary>Estrategia</summary>
    public int DocDocumentProjectDocPriorityDocumentIdStrategyPriority { get; set; }
    /// <summary>Orden</summary>
    public int? DocDocumentProjectDocPriorityDocumentOrder { get; set; }
    /// <summary>Comentarios</summary>
    public string DocDocumentProjectDocPriorityDocumentCmm { get; set; }
    /// <summary>Moneda</summary>
    public int DocDocumentProjectIdCurrency { get; set; }
    /// <summary>Código</summary>
    public string DocDocumentProjectGenCurrencyCurrencyCode { get; set; }
    /// <summary>Moneda</summary>
    public string DocDocumentProjectGenCurrencyCurrency { get; set; } = null;
    /// <summary>Prefijo</summary>
    public string DocDocumentProjectGenCurrencyAbbreviation { get; set; } = null;
    /// <summary>Cambio</summary>
    public double DocDocumentProjectGenCurrencyChange { get; set; }
    /// <summary>Comentarios</summary>
    public string DocDocumentProjectGenCurrencyCmm { get; set; }
    /// <summary>Estado</summary>
    public int DocDocumentProjectIdStateTypeDocument { get; set; }
    /// <summary>Código</summary>
    public string DocDocumentProjectDocStateTypeDocumentStateTypeDocumentCode { get; set; }
    /// <summary>Estado</summary>
    public string DocDocumentProjectDocStateTypeDocumentStateTypeDocument { get; set; } = null;
    /// <summary>Color</summary>
    public string DocDocumentProjectDocStateTypeDocumentColor { get; set; } = null;
    /// <summary>Afecta indicador</summary>
    public bool DocDocumentProjectDocStateTypeDocumentAffectsIndicator { get; set; }
    /// <summary>Editar documento</summary>
    public bool DocDocumentProjectDocStateTypeDocumentEditDocument { get; set; }
    /// <summary>Orden</summary>
    public int DocDocumentProjectDocStateTypeDocumentOrder { get; set; }
    /// <summary>Puede regresar</summary>
    public bool DocDocumentProjectDocStateTypeDocumentCanReturn { get; set; }
    /// <summary>Afecta inventario</summary>
    public bool DocDocumentProjectDocStateTypeDocumentAffectsInventory { get; set; }
    /// <summary>Tipo de documento</summary>
    public int DocDocumentProjectDocStateTypeDocumentIdTypeDocument { get; set; }
    /// <summary>Descripción</summary>
    public string DocDocumentProjectDocStateTypeDocumentDescription { get; set; }
    /// <summary>Obligatorio observaciones</summary>
    public bool DocDocumentProjectDocStateTypeDocumentObservationsMandatory { get; set; }
    /// <summary>Obligatorio Motivo</summary>
    public bool DocDocumentProjectDocStateTypeDocumentReasonMandatory { get; set; }
    /// <summary>Comentarios</summary>
    public string DocDocumentProjectDocStateTypeDocumentCmm { get; set; }
    /// <summary>Motivo</summary>
    public int DocDocumentProjectIdReasonstate { get; set; }
    /// <summary>Código</summary>
    public string DocDocumentProjectDocReasonstateReasonstateCode { get; set; }
    /// <summary>Motivo</summary>
    public string DocDocumentProjectDocReasonstateReasonstate { get; set; } = null;
    /// <summary>Tipo de estado de documentos</summary>
    public int DocDocumentProjectDocReasonstateIdStateTypeDocument { get; set; }
    /// <summary>Comentarios</summary>
    public string DocDocumentProjectDocReasonstateCmm { get; set; }
    /// <summary>Subtotal planeado</summary>
    public double DocDocumentProjectSubtotalPlanned { get; set; }
    /// <summary>Descuento planeado</summary>
    public double DocDocumentProjectDiscountPlanned { get; set; }
    /// <summary>Iva planeado</summary>
    public double DocDocumentProjectIvaPlanned { get; set; }
    /// <summary>Total planeado</summary>
    public double DocDocumentProjectTotalPlanned { get; set; }
    /// <summary>Costo planeado</summary>
    public double DocDocumentProjectCostPlanned { get; set; }
    /// <summary>Usuario asignado</summary>
    public int DocDocumentProjectIdUserAssigned { get; set; }
    /// <summary>Código</summary>
    public string DocDocumentProjectSegUserAssignedUserCode { get; set; }
    /// <summary>Usuario</summary>
    public string DocDocumentProjectSegUserAssignedUser { get; set; } = null;
    /// <summary>Intentos fallidos</summary>
    public int? DocDocumentProjectSegUserAssignedAttemptsFailed { get; set; }
    /// <summary>Número de ingresos</summary>
    public int? DocDocumentProjectSegUserAssignedNumberIncome { get; set; }
    /// <summary>Fecha de ultimo ingreso</summary>
    public DateTime? DocDocumentProjectSegUserAssignedDateLastIncomeDh { get; set; }
    /// <summary>Fecha de ultimo interto fallido</summary>
    public DateTime? DocDocumentProjectSegUserAssignedDateTriedFailedDh { get; set; }
    /// <summary>Contraseña</summary>
    [JsonIgnore]
    public string DocDocumentProjectSegUserAssignedPassword { get; set; }
    /// <summary>Nombre</summary>
    public string DocDocumentProjectSegUserAssignedName { get; set; }
    /// <summary>Profesión</summary>
    public string DocDocumentProjectSegUserAssignedProfession { get; set; }
    /// <summary>Dirección</summary>
    public string DocDocumentProjectSegUserAssignedAddress { get; set; }
    /// <summary>Teléfono</summary>
    public string DocDocumentProjectSegUserAssignedPhone { get; set; }
    /// <summary>Email</summary>
    public string DocDocumentProjectSegUserAssignedEmail { get; set; } = null;
    /// <summary>Costo hora</summary>
    public decimal? DocDocumentProjectSegUserAssignedCostHour { get; set; }
    /// <summary>Porcentaje comiisón</summary>
    public double? DocDocumentProjectSegUserAssignedPercentageCommission { get; set; }
    /// <summary>Acceso vivo</summary>
    public bool? DocDocumentProjectSegUserAssignedAccessAlive { get; set; }
    /// <summary>Debe de cambiar la contrasña en el próximo ingreso</summary>
    public bool? DocDocumentProjectSegUserAssignedChangePassword { get; set; }
    /// <summary>Fecha de ultimo cambio de contraseña</summary>
    public DateTime? DocDocumentProjectSegUserAssignedDateLastChangePasswordDh { get; set; }
    /// <summary>Genera recargo por horas extras y nocturnas</summary>
    public bool DocDocumentProjectSegUserAssignedApplySurcharge { get; set; }
    /// <summary>Sexo</summary>
    public bool DocDocumentProjectSegUserAssignedSex { get; set; }
    /// <summary>Perfil</summary>
    public int DocDocumentProjectSegUserAssignedIdProfile { get; set; }
    /// <summary>Cargo</summary>
    public int DocDocumentProjectSegUserAssignedIdJobtitle { get; set; }
    /// <summary>Grupo</summary>
    public int DocDocumentProjectSegUserAssignedIdGroup { get; set; }
    /// <summary>Zona</summary>
    public int DocDocumentProjectSegUserAssignedIdZone { get; set; }
    /// <summary>Cédula</summary>
    public string DocDocumentProjectSegUserAssignedIdentification { get; set; }
    /// <summary>Identificar interno de usuario asociado</summary>
    public int DocDocumentProjectSegUserAssignedIdUser { get; set; }
    /// <summary>Habilitado</summary>
    public bool DocDocumentProjectSegUserAssignedEnabled { get; set; }
    /// <summary>Identificador del dispositivo</summary>
    public string DocDocumentProjectSegUserAssignedIdDevice { get; set; }
    /// <summary>Comentarios</summary>
    public string DocDocumentProjectSegUserAssignedCmm { get; set; }
    /// <summary>Usuario en uso</summary>
    public int DocDocumentProjectIdUserInUse { get; set; }
    /// <summary>Código</summary>
    public string DocDocumentProjectSegUserInUseUserCode { get; set; }
    /// <summary>Usuario</summary>
    public string DocDocumentProjectSegUserInUseUser { get; set; } = null;
    /// <summary>Intentos fallidos</summary>
    public int? DocDocumentProjectSegUserInUseAttemptsFailed { get; set; }
    /// <summary>Número de ingresos</summary>
    public int? DocDocumentProjectSegUserInUseNumberIncome { get; set; }
    /// <summary>Fecha de ultimo ingreso</summary>
    public DateTime? DocDocumentProjectSegUserInUseDateLastIncomeDh { get; set; }
    /// <summary>Fecha de ultimo interto fallido</summary>
    public DateTime? DocDocumentProjectSegUserInUseDateTriedFailedDh { get; set; }
    /// <summary>Contraseña</summary>
    [JsonIgnore]
    public string DocDocumentProjectSegUserInUsePassword { get; set; }
    /// <summary>Nombre</summary>
    public string DocDocumentProjectSegUserInUseName { get; set; }
    /// <summary>Profesión</summary>
    public string DocDocumentProjectSegUserInUseProfession { get; set; }
    /// <summary>Dirección</summary>
    public string DocDocumentProjectSegUserInUseAddress { get; set; }
    /// <summary>Teléfono</summary>
    public string DocDocumentProjectSegUserInUsePhone { get; set; }
    /// <summary>Email</summary>
    public string DocDocumentProjectSegUserInUseEmail { get; set; } = null;
    /// <summary>Costo hora</summary>
    public decimal? DocDocumentProjectSegUserInUseCostHour { get; set; }
    /// <summary>Porcentaje comiisón</summary>
    public double? DocDocumentProjectSegUserInUsePercentageCommission { get; set; }
    /// <summary>Acceso vivo</summary>
    public bool? DocDocumentProjectSegUserInUseAccessAlive { get; set; }
    /// <summary>Debe de cambiar la contrasña en el próximo ingreso</summary>
    public bool? DocDocumentProjectSegUserInUseChangePassword { get; set; }
    /// <summary>Fecha de ultimo cambio de contraseña</summary>
    public DateTime? DocDocumentProjectSegUserInUseDateLastChangePasswordDh { get; set; }
    /// <summary>Genera recargo por horas extras y nocturnas</summary>
    public bool DocDocumentProjectSegUserInUseApplySurcharge { get; set; }
    /// <summary>Sexo</summary>
    public bool DocDocumentProjectSegUserInUseSex { get; set; }
    /// <summary>Perfil</summary>
    public int DocDocumentProjectSegUserInUseIdProfile { get; set; }
    /// <summary>Cargo</summary>
    public int DocDocumentProjectSegUserInUseIdJobtitle { get; set; }
    /// <summary>Grupo</summary>
    public int DocDocumentProjectSegUserInUseIdGroup { get; set; }
    /// <summary>Zona</summary>
    public int DocDocumentProjectSegUserInUseIdZone { get; set; }
    /// <summary>Cédula</summary>
    public string DocDocumentProjectSegUserInUseIdentification { get; set; }
    /// <summary>Identificar interno de usuario asociado</summary>
    public int DocDocumentProjectSegUserInUseIdUser { get; set; }
    /// <summary>Habilitado</summary>
    public bool DocDocumentProjectSegUserInUseEnabled { get; set; }
    /// <summary>Identificador del dispositivo</summary>
    public string DocDocumentProjectSegUserInUseIdDevice { get; set; }
    /// <summary>Comentarios</summary>
    public string DocDocumentProjectSegUserInUseCmm { get; set; }
    /// <summary>Cmm</summary>
    public string DocDocumentProjectCmm { get; set; }
    /// <summary>Identificador</summary>
    public string DocDocumentProjectIdentifier { get; set; } = null;
    /// <summary>Consecutivo Multiempresa</summary>
    public string Multicompany { get; set; } = null;
    }
}
