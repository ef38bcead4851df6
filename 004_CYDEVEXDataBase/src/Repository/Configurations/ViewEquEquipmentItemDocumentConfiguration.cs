/*
 * Maps the read-only database view view_equ_equipo_itemDocumento onto the
 * ViewEquEquipmentItemDocument entity so EF Core can query it. The single Configure method runs
 * while the model is built. It binds each property to a column whose name differs from the
 * property name, and adds store types and lengths where the convention would choose otherwise.
 * Most columns carry one of the prefixes cat_catalogo_, doc_itemDocumento_ or equ_equipo_,
 * followed by unprefixed identification and audit columns. Because the entity has no key, its rows
 * are materialized without change tracking and cannot be saved back through this mapping.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    /// <summary>
    /// Implementing IEntityTypeConfiguration keeps this mapping outside the context's
    /// OnModelCreating. It only takes effect once a context registers it, for example through
    /// ApplyConfiguration or ApplyConfigurationsFromAssembly.
    /// </summary>
    public class ViewEquEquipmentItemDocumentConfiguration : IEntityTypeConfiguration<ViewEquEquipmentItemDocument>
    {
        /// <summary>
        /// Every call on builder here only records metadata in the model and issues no SQL. The
        /// order of the Property calls does not change the queries EF Core generates, but a later
        /// call that sets the same facet on the same property replaces the earlier setting.
        /// </summary>
        public void Configure(EntityTypeBuilder<ViewEquEquipmentItemDocument> builder)
        {
            // HasNoKey makes the type keyless, so EF Core never tracks its instances, Find cannot
            // be used, and SaveChanges cannot insert, update or delete them. ToView maps the type
            // to a view instead of a table, which also keeps migrations from creating or altering
            // this object.
            builder.HasNoKey().ToView("view_equ_equipo_itemDocumento");

            // Each HasColumnName is needed because the column names differ from the property
            // names. Without it, EF Core would query a column named after the property, such as
            // CatCatalogBlockPayfor instead of cat_catalogo_bloquearCostear, and the SQL would
            // fail. Properties with no HasColumnType get their store type from the property's CLR
            // type by convention.
            builder.Property(e => e.Active).HasColumnName("active");
            builder.Property(e => e.CatCatalogBlockPayfor).HasColumnName("cat_catalogo_bloquearCostear");
            // IsUnicode(false) combined with HasMaxLength maps the string to varchar(n) instead of
            // nvarchar(n), so cat_catalogo_catalogo is treated as varchar(300). Parameters EF Core
            // builds for comparisons against this column use the same non-Unicode type, and the
            // other varchar columns below follow the same rule.
            builder.Property(e => e.CatCatalogCatalog)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo_catalogo");
            builder.Property(e => e.CatCatalogCatalogCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo_catalogo_codigo");
            builder.Property(e => e.CatCatalogCmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo_cmm");
            builder.Property(e => e.CatCatalogCodeInventory)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo_codigoInventario");
            // 8000 is the largest length SQL Server accepts for varchar(n) short of varchar(max),
            // so this description column is treated as varchar(8000), the widest string column in
            // this mapping.
            builder.Property(e => e.CatCatalogDescription)
                .HasMaxLength(8000)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo_descripcion");
            builder.Property(e => e.CatCatalogIsNational).HasColumnName("cat_catalogo_esNacional");
            builder.Property(e => e.CatCatalogIdFamily).HasColumnName("cat_catalogo_id_familia");
            builder.Property(e => e.CatCatalogIdTax).HasColumnName("cat_catalogo_id_impuesto");
            builder.Property(e => e.CatCatalogIdSubtypeCatalog).HasColumnName("cat_catalogo_id_subtipoCatalogo");
            builder.Property(e => e.CatCatalogIdUnit).HasColumnName("cat_catalogo_id_unidad");
            // HasColumnType("money") maps the value to SQL Server money, which keeps four decimal
            // places, so a stored 1500.5 reads back as 1500.5000, the same number. The other money
            // columns below, such as the discount, IVA, subtotal, total and unit values, follow
            // the same rule.
            builder.Property(e => e.CatCatalogPriceSale)
                .HasColumnType("money")
                .HasColumnName("cat_catalogo_precioVenta");
            builder.Property(e => e.CatCatalogTimeLead).HasColumnName("cat_catalogo_tiempoConsecucion");
            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");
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
            // smalldatetime keeps only minute precision and rounds seconds, so a stored time of
            // 14:37:45 comes back as 14:38. Seconds are never returned from this column or from
            // the other smalldatetime columns below.
            builder.Property(e => e.DocItemDocumentExpirationWarrantyDd)
                .HasColumnType("smalldatetime")
                .HasColumnName("doc_itemDocumento_vencimientoGarantia_ff");
            builder.Property(e => e.DocItemDocumentVrbase).HasColumnName("doc_itemDocumento_vrbase");
            builder.Property(e => e.DocItemDocumentVrenlist).HasColumnName("doc_itemDocumento_vrenlista");
            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");
            builder.Property(e => e.EquEquipmentCmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("equ_equipo_cmm");
            builder.Property(e => e.EquEquipmentCost)
                .HasColumnType("money")
                .HasColumnName("equ_equipo_costo");
            builder.Property(e => e.EquEquipmentEquipment)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("equ_equipo_equipo");
            builder.Property(e => e.EquEquipmentEquipmentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("equ_equipo_equipo_codigo");
            builder.Property(e => e.EquEquipmentEquipmentSerial)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("equ_equipo_equipo_serial");
            builder.Property(e => e.EquEquipmentDateImportDd)
                .HasColumnType("smalldatetime")
                .HasColumnName("equ_equipo_fechaImportacion_ff");
            builder.Property(e => e.EquEquipmentDatePutIntooperationDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("equ_equipo_fechaPuestaMarcha_fh");
            builder.Property(e => e.EquEquipmentWarrantyCancelled)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("equ_equipo_garantiaCancelada");
            builder.Property(e => e.EquEquipmentHoursWarranty).HasColumnName("equ_equipo_horasGarantia");
            builder.Property(e => e.EquEquipmentHorometerCurrent).HasColumnName("equ_equipo_horometroActual");
            // This column name contains a period. EF Core delimits the whole name as one
            // identifier, so it is read as a single column and not as a table or schema qualifier.
            // The string must stay exactly as written to match the view.
            builder.Property(e => e.EquEquipmentIdCatalogEquipment).HasColumnName("equ_equipo_id_catalogo.equipo");
            builder.Property(e => e.EquEquipmentIdCenterCost).HasColumnName("equ_equipo_id_centroCosto");
            builder.Property(e => e.EquEquipmentIdEquipment).HasColumnName("equ_equipo_id_equipo");
            builder.Property(e => e.EquEquipmentIdStateEquipment).HasColumnName("equ_equipo_id_estadoEquipo");
            builder.Property(e => e.EquEquipmentIdSystem).HasColumnName("equ_equipo_id_sistema");
            builder.Property(e => e.EquEquipmentIdBranch).HasColumnName("equ_equipo_id_sucursal");
            builder.Property(e => e.EquEquipmentIdThird).HasColumnName("equ_equipo_id_tercero");
            builder.Property(e => e.EquEquipmentIdThirdBuyer).HasColumnName("equ_equipo_id_tercero_comprador");
            builder.Property(e => e.EquEquipmentIdThirdService).HasColumnName("equ_equipo_id_tercero_servicio");
            builder.Property(e => e.EquEquipmentIdVersionEquipment).HasColumnName("equ_equipo_id_versionEquipo");
            builder.Property(e => e.EquEquipmentIdZone).HasColumnName("equ_equipo_id_zona");
            builder.Property(e => e.EquEquipmentNameContact)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("equ_equipo_nombreContacto");
            builder.Property(e => e.EquEquipmentObservations)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("equ_equipo_observaciones");
            builder.Property(e => e.EquEquipmentAverageHours).HasColumnName("equ_equipo_promedioHoras");
            builder.Property(e => e.EquEquipmentPhoneContact)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("equ_equipo_telefonoContacto");
            builder.Property(e => e.EquEquipmentLocation)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("equ_equipo_ubicacion");
            builder.Property(e => e.EquEquipmentLastReadingDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("equ_equipo_ultimaLectura_fh");
            builder.Property(e => e.EquEquipmentExpirationWarrantyDistributorDd)
                .HasColumnType("smalldatetime")
                .HasColumnName("equ_equipo_vencimientoGarantiaDistribuidor_ff");
            builder.Property(e => e.EquEquipmentExpirationWarrantyFactoryDd)
                .HasColumnType("smalldatetime")
                .HasColumnName("equ_equipo_vencimientoGarantiaFabrica_ff");
            builder.Property(e => e.EquipmentItemDocument)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("equipo_itemDocumento");
            // fechaCreacion is smalldatetime while fechaModificacion below is datetime, so
            // creation times read back only to the minute, while modification times keep seconds
            // and fractions of a second.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");
            // datetime rounds fractions of a second to increments of .000, .003 or .007, so a
            // modification time stored as 10:15:30.125 reads back as 10:15:30.127.
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");
            // Id is mapped like any other column. Because of HasNoKey it is not a primary key, so
            // EF Core neither relies on it being unique nor uses it for identity resolution, and
            // two rows with the same Id come back as two separate objects.
            builder.Property(e => e.Id).HasColumnName("id");
            builder.Property(e => e.IdCatalog).HasColumnName("id_catalogo");
            builder.Property(e => e.IdEquipment).HasColumnName("id_equipo");
            builder.Property(e => e.IdItemDocument).HasColumnName("id_itemDocumento");
            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
            // multiempresa and uid are treated as varchar(300) and varchar(500), so LINQ filters
            // on them are translated as comparisons against non-Unicode strings of those declared
            // lengths.
            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        }
    }
}
