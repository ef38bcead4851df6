/*
 * Maps the read-only entity ViewAlqFee onto the database view view_alq_tarifa, so the view's rows
 * can be queried through Entity Framework Core. It pairs each entity property with a view column,
 * and for some columns also sets a SQL type, a maximum length or a non-Unicode encoding. Column
 * names share prefixes (alq_tipoTarifa_, doc_itemDocumento_, equ_detalleAlquiler_) that group
 * them, and the property names follow the same grouping. The only state involved is the
 * EntityTypeBuilder passed in, which the model-building step owns for the duration of the call.
 */
using CYDEVEX.DataBase.Repository.Entities;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CYDEVEX.DataBase.Repository.Configurations;

/// <summary>
/// Implementing IEntityTypeConfiguration keeps the view's mapping in its own class, and the
/// DbContext applies it while it builds its model.
/// </summary>
public class ViewAlqFeeConfiguration : IEntityTypeConfiguration<ViewAlqFee>
{
    /// <summary>
    /// Runs once per model build. Every call configures the same builder, so adding a column means
    /// adding one more Property line here and a matching property on ViewAlqFee.
    /// </summary>
    public void Configure(EntityTypeBuilder<ViewAlqFee> builder)
    {
        // ToView makes queries read from the view and keeps migrations from creating a table for
        // it. HasNoKey means EF tracks no changes for these rows, so they cannot be inserted,
        // updated or deleted through SaveChanges; they can only be queried.
        builder
            .ToView("view_alq_tarifa")
            .HasNoKey();

        // Properties given only a column name keep the SQL type that EF Core infers by convention
        // from the property's CLR type.
        builder.Property(e => e.Active).HasColumnName("active");
        // HasMaxLength(300) together with IsUnicode(false) maps the column to varchar(300) rather
        // than nvarchar. A parameter compared against this column is then sent as varchar too,
        // which avoids an implicit conversion on the database side.
        builder.Property(e => e.AlqTypeFeeCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("alq_tipoTarifa_cmm");
        builder.Property(e => e.AlqTypeFeeTypeFee)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("alq_tipoTarifa_tipoTarifa");
        // Code columns use a length of 100, compared with 300 for the descriptive text columns
        // beside them.
        builder.Property(e => e.AlqTypeFeeTypeFeeCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("alq_tipoTarifa_tipoTarifa_codigo");
        // decimal(10, 1) allows ten digits in total with one after the point, so the largest value
        // is 999999999.9. A literal such as 12.34 used against this column is held to one decimal
        // place.
        builder.Property(e => e.AlqTypeFeeValue)
            .HasColumnType("decimal(10, 1)")
            .HasColumnName("alq_tipoTarifa_valor");
        builder.Property(e => e.AmountIncluded).HasColumnName("cantidadIncluida");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        // Columns prefixed doc_itemDocumento_ form one group, and all of their properties start
        // with DocItemDocument. Those without an explicit type rely on convention.
        builder.Property(e => e.DocItemDocumentAffectInventory).HasColumnName("doc_itemDocumento_afectoInventario");
        builder.Property(e => e.DocItemDocumentQtyAssistant).HasColumnName("doc_itemDocumento_cantAuxiliar");
        builder.Property(e => e.DocItemDocumentAmountExecuted).HasColumnName("doc_itemDocumento_cantidadEjecutado");
        builder.Property(e => e.DocItemDocumentAmountPlanned).HasColumnName("doc_itemDocumento_cantidadPlaneado");
        builder.Property(e => e.DocItemDocumentCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_itemDocumento_cmm");
        builder.Property(e => e.DocItemDocumentPayfor).HasColumnName("doc_itemDocumento_costear");
        builder.Property(e => e.DocItemDocumentCostExecuted).HasColumnName("doc_itemDocumento_costoEjecutado");
        builder.Property(e => e.DocItemDocumentCostPlanned).HasColumnName("doc_itemDocumento_costoPlaneado");
        builder.Property(e => e.DocItemDocumentDetail)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_itemDocumento_detalle");
        // The SQL Server money type stores four decimal places. Declaring it keeps EF from
        // assuming its default decimal mapping for these amounts.
        builder.Property(e => e.DocItemDocumentDiscExecuted)
            .HasColumnType("money")
            .HasColumnName("doc_itemDocumento_dtoEjecutado");
        builder.Property(e => e.DocItemDocumentDiscPlanned)
            .HasColumnType("money")
            .HasColumnName("doc_itemDocumento_dtoPlaneado");
        builder.Property(e => e.DocItemDocumentIsUrgent).HasColumnName("doc_itemDocumento_esUrgente");
        builder.Property(e => e.DocItemDocumentHoursHolidays).HasColumnName("doc_itemDocumento_horasFestivas");
        builder.Property(e => e.DocItemDocumentHoursWarranty).HasColumnName("doc_itemDocumento_horasGarantia");
        builder.Property(e => e.DocItemDocumentHoursNocturnal).HasColumnName("doc_itemDocumento_horasNocturnas");
        builder.Property(e => e.DocItemDocumentHoursOrdinals).HasColumnName("doc_itemDocumento_horasOrdinales");
        // The id columns in this group are mapped only as scalar values. No navigation or
        // relationship to other entities is configured here.
        builder.Property(e => e.DocItemDocumentIdStorage).HasColumnName("doc_itemDocumento_id_bodega");
        builder.Property(e => e.DocItemDocumentIdCatalog).HasColumnName("doc_itemDocumento_id_catalogo");
        builder.Property(e => e.DocItemDocumentIdCenterCost).HasColumnName("doc_itemDocumento_id_centroCosto");
        builder.Property(e => e.DocItemDocumentIdDocument).HasColumnName("doc_itemDocumento_id_documento");
        builder.Property(e => e.DocItemDocumentIdIncoterm).HasColumnName("doc_itemDocumento_id_incoterm");
        builder.Property(e => e.DocItemDocumentIdItemDocument).HasColumnName("doc_itemDocumento_id_itemDocumento");
        builder.Property(e => e.DocItemDocumentIdItemDocumentSuperior).HasColumnName("doc_itemDocumento_id_itemDocumento_superior");
        builder.Property(e => e.DocItemDocumentIdPricelist).HasColumnName("doc_itemDocumento_id_listaprecio");
        builder.Property(e => e.DocItemDocumentIdReportTechnical).HasColumnName("doc_itemDocumento_id_reporteTecnico");
        builder.Property(e => e.DocItemDocumentItemDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_itemDocumento_itemDocumento");
        builder.Property(e => e.DocItemDocumentItemDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_itemDocumento_itemDocumento_codigo");
        builder.Property(e => e.DocItemDocumentIvaExecuted)
            .HasColumnType("money")
            .HasColumnName("doc_itemDocumento_ivaEjecutado");
        builder.Property(e => e.DocItemDocumentIvaPlanned)
            .HasColumnType("money")
            .HasColumnName("doc_itemDocumento_ivaPlaneado");
        builder.Property(e => e.DocItemDocumentMarginPlanned).HasColumnName("doc_itemDocumento_margenPlaneado");
        builder.Property(e => e.DocItemDocumentPorcdiscount).HasColumnName("doc_itemDocumento_porcdescuento");
        builder.Property(e => e.DocItemDocumentPorcdto).HasColumnName("doc_itemDocumento_porcdto");
        builder.Property(e => e.DocItemDocumentPercentageClient).HasColumnName("doc_itemDocumento_porcentajeCliente");
        builder.Property(e => e.DocItemDocumentPercentageDistributor).HasColumnName("doc_itemDocumento_porcentajeDistribuidor");
        builder.Property(e => e.DocItemDocumentPercentageMaker).HasColumnName("doc_itemDocumento_porcentajeFabricante");
        builder.Property(e => e.DocItemDocumentPercentageMargin).HasColumnName("doc_itemDocumento_porcentajeMargen");
        builder.Property(e => e.DocItemDocumentPorciva).HasColumnName("doc_itemDocumento_porciva");
        builder.Property(e => e.DocItemDocumentSubtotalExecuted)
            .HasColumnType("money")
            .HasColumnName("doc_itemDocumento_subtotalEjecutado");
        builder.Property(e => e.DocItemDocumentSubtotalPlanned)
            .HasColumnType("money")
            .HasColumnName("doc_itemDocumento_subtotalPlaneado");
        builder.Property(e => e.DocItemDocumentTotalExecuted)
            .HasColumnType("money")
            .HasColumnName("doc_itemDocumento_totalEjecutado");
        builder.Property(e => e.DocItemDocumentTotalPlanned)
            .HasColumnType("money")
            .HasColumnName("doc_itemDocumento_totalPlaneado");
        builder.Property(e => e.DocItemDocumentValueUnitaryExecuted)
            .HasColumnType("money")
            .HasColumnName("doc_itemDocumento_valorUnitarioEjecutado");
        builder.Property(e => e.DocItemDocumentValueUnitaryPlanned)
            .HasColumnType("money")
            .HasColumnName("doc_itemDocumento_valorUnitarioPlaneado");
        // smalldatetime keeps minutes but not seconds, and covers only the years 1900 to 2079. A
        // stored value of 10:15:42 is returned as 10:16, because smalldatetime rounds to the
        // nearest minute.
        builder.Property(e => e.DocItemDocumentExpirationWarrantyDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("doc_itemDocumento_vencimientoGarantia_ff");
        builder.Property(e => e.DocItemDocumentVrbase).HasColumnName("doc_itemDocumento_vrbase");
        builder.Property(e => e.DocItemDocumentVrenlist).HasColumnName("doc_itemDocumento_vrenlista");
        // Eid is the shortest text column here, at varchar(50).
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // Columns prefixed equ_detalleAlquiler_ form the third group, and all of their properties
        // start with EquDetailRental.
        builder.Property(e => e.EquDetailRentalBlockDispatch).HasColumnName("equ_detalleAlquiler_bloquearDespacho");
        builder.Property(e => e.EquDetailRentalAmountRented).HasColumnName("equ_detalleAlquiler_cantidadAlquilada");
        builder.Property(e => e.EquDetailRentalAmountRequested).HasColumnName("equ_detalleAlquiler_cantidadSolicitada");
        builder.Property(e => e.EquDetailRentalCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("equ_detalleAlquiler_cmm");
        builder.Property(e => e.EquDetailRentalDetailRental)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("equ_detalleAlquiler_detalleAlquiler");
        builder.Property(e => e.EquDetailRentalDetailRentalCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("equ_detalleAlquiler_detalleAlquiler_codigo");
        builder.Property(e => e.EquDetailRentalIsSerialized).HasColumnName("equ_detalleAlquiler_esSerializado");
        builder.Property(e => e.EquDetailRentalStateRental).HasColumnName("equ_detalleAlquiler_estadoalquiler");
        builder.Property(e => e.EquDetailRentalDateDispatchDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("equ_detalleAlquiler_fechaDespacho_ff");
        builder.Property(e => e.EquDetailRentalDateReturnDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("equ_detalleAlquiler_fechaDevolucion_ff");
        // Although the column name ends in _fh, this column is smalldatetime like the _ff columns,
        // so any time of day it carries is at minute resolution.
        builder.Property(e => e.EquDetailRentalDateStartBillDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("equ_detalleAlquiler_fechaInicioFactura_fh");
        builder.Property(e => e.EquDetailRentalDateLastBillDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("equ_detalleAlquiler_fechaUltimaFactura_fh");
        builder.Property(e => e.EquDetailRentalIdCatalog).HasColumnName("equ_detalleAlquiler_id_catalogo");
        // The period is part of the column name itself. EF Core wraps the name in brackets in the
        // SQL it generates, so the database does not read the period as a separator between names.
        builder.Property(e => e.EquDetailRentalIdDocumentRental).HasColumnName("equ_detalleAlquiler_id_documento.alquiler");
        builder.Property(e => e.EquDetailRentalIdEquipment).HasColumnName("equ_detalleAlquiler_id_equipo");
        builder.Property(e => e.EquDetailRentalIdBranch).HasColumnName("equ_detalleAlquiler_id_sucursal");
        builder.Property(e => e.EquDetailRentalIdThird).HasColumnName("equ_detalleAlquiler_id_tercero");
        builder.Property(e => e.EquDetailRentalValueHour)
            .HasColumnType("money")
            .HasColumnName("equ_detalleAlquiler_valorHora");
        // The column name keeps its capital V exactly as written. Changing the letter case here
        // alters the identifier in the generated SQL.
        builder.Property(e => e.EquDetailRentalValueHourStandBy)
            .HasColumnType("money")
            .HasColumnName("equ_detalleAlquiler_ValorHoraStandBy");
        // Unlike the other value columns in this group, valorMes has no explicit type, so its SQL
        // type comes from convention.
        builder.Property(e => e.EquDetailRentalValueMonth).HasColumnName("equ_detalleAlquiler_valorMes");
        builder.Property(e => e.EquDetailRentalValuePenaltyfee)
            .HasColumnType("money")
            .HasColumnName("equ_detalleAlquiler_valorMulta");
        builder.Property(e => e.EquDetailRentalValuePeriod)
            .HasColumnType("money")
            .HasColumnName("equ_detalleAlquiler_valorPeriodo");
        // The creation date is mapped as smalldatetime, so it has minute resolution, while the
        // modification date uses datetime.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        // datetime keeps seconds and fractions of a second, to roughly a three-hundredth of a
        // second, so the modification time is finer-grained than the creation time.
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.HoursIncluded).HasColumnName("horasIncluidas");
        // Id is mapped as an ordinary column, not a key, because HasNoKey applies to the whole
        // entity. Rows that share an id are not merged, and each query returns fresh instances.
        builder.Property(e => e.Id).HasColumnName("id");
        // id_detalleAlquiler and id_itemDocumento sit unprefixed beside the prefixed
        // equ_detalleAlquiler_ and doc_itemDocumento_ id columns. Each is mapped to its own
        // property.
        builder.Property(e => e.IdDetailRental).HasColumnName("id_detalleAlquiler");
        builder.Property(e => e.IdItemDocument).HasColumnName("id_itemDocumento");
        builder.Property(e => e.IdTypeFee).HasColumnName("id_tipoTarifa");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        // multiempresa is a text column of up to 300 non-Unicode characters, not a numeric id.
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        // tarifa and tarifa_codigo follow the same 300 and 100 length pair used by the other
        // name-and-code columns.
        builder.Property(e => e.Fee)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("tarifa");
        builder.Property(e => e.FeeCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("tarifa_codigo");
        // Uid is the widest text column here, at varchar(500).
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
