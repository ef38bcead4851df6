/*
 * Maps the SQL view view_doc_itemDocumento_base onto the ViewDocItemDocumentBase entity so Entity
 * Framework Core can query it. The single Configure method gives each property the name of its
 * view column. For text, money and date columns it also pins the exact store type and length.
 * Because the entity is keyless, EF Core returns its rows without change tracking and cannot
 * insert, update or delete through it. The calls do not depend on each other, so their order has
 * no effect. What matters is that every column name matches the view, because a mismatch only
 * shows up as a SQL error when a query runs.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    /// <summary>
    /// Implementing IEntityTypeConfiguration keeps this mapping out of the DbContext, but it only
    /// takes effect once it is applied to the model builder.
    /// </summary>
    public class ViewDocItemDocumentBaseConfiguration : IEntityTypeConfiguration<ViewDocItemDocumentBase>
    {
        /// <summary>
        /// EF Core runs this while building the model and caches the result by default, so edits
        /// here apply to every query the model serves rather than to a single call.
        /// </summary>
        public void Configure(EntityTypeBuilder<ViewDocItemDocumentBase> builder)
        {
            // HasNoKey stops EF Core from treating the Id property as a key by convention, and
            // ToView tells migrations not to create or alter this object, so the view must already
            // exist in the database.
            builder.HasNoKey().ToView("view_doc_itemDocumento_base");

            // Properties mapped with only HasColumnName keep the store type EF Core infers from
            // their CLR type; only the column name is overridden.
            builder.Property(e => e.Active).HasColumnName("active");
            builder.Property(e => e.AffectInventory).HasColumnName("afectoInventario");
            builder.Property(e => e.QtyAssistant).HasColumnName("cantAuxiliar");
            builder.Property(e => e.AmountExecuted).HasColumnName("cantidadEjecutado");
            builder.Property(e => e.AmountPlanned).HasColumnName("cantidadPlaneado");
            // With HasMaxLength(300) and IsUnicode(false), SQL Server sees varchar(300).
            // Parameters compared against this column are then sent as varchar too, which avoids
            // an implicit nvarchar conversion on the view column.
            builder
                .Property(e => e.CatCatalogCatalog)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo_catalogo");
            builder
                .Property(e => e.CatCatalogCatalogCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo_catalogo_codigo");
            builder
                .Property(e => e.CatCatalogCodeInventory)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo_codigoInventario");
            builder
                .Property(e => e.CatListPriceListPrice)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cat_listaPrecio_listaPrecio");
            builder
                .Property(e => e.CatListPriceListPriceCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("cat_listaPrecio_listaPrecio_codigo");
            builder.Property(e => e.Cmm).HasMaxLength(300).IsUnicode(false).HasColumnName("cmm");
            builder.Property(e => e.Payfor).HasColumnName("costear");
            builder.Property(e => e.CostExecuted).HasColumnName("costoEjecutado");
            builder.Property(e => e.CostPlanned).HasColumnName("costoPlaneado");
            builder.Property(e => e.Detail).HasMaxLength(300).IsUnicode(false).HasColumnName("detalle");
            builder
                .Property(e => e.DocCenterCostCenterCost)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_centroCosto_centroCosto");
            builder
                .Property(e => e.DocCenterCostCenterCostCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_centroCosto_centroCosto_codigo");
            builder
                .Property(e => e.DocDocumentDocument)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_documento");
            builder
                .Property(e => e.DocDocumentDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_documento_codigo");
            // Unlike the neighbouring code and name columns, the document number has no length or
            // store type, so its type comes from the property's CLR type.
            builder.Property(e => e.DocDocumentDocumentNumber).HasColumnName("doc_documento_documento_numero");
            builder
                .Property(e => e.DocDocumentIdentifier)
                .HasMaxLength(25)
                .IsUnicode(false)
                .HasColumnName("doc_documento_identificador");
            // Each text length here (10 for the prefix, 25 for the identifier) should match the
            // view's declared column width so that generated parameters are sized to fit.
            builder
                .Property(e => e.DocDocumentPrefix)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prefijo");
            builder
                .Property(e => e.DocIncotermIncoterm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_incoterm_incoterm");
            builder
                .Property(e => e.DocIncotermIncotermCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_incoterm_incoterm_codigo");
            // Parent and superior are two separate column pairs, each a 300-character name and a
            // 100-character code, so each must be mapped to its own column.
            builder
                .Property(e => e.DocItemDocumentParentItemDocument)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_itemDocumento_padre_itemDocumento");
            builder
                .Property(e => e.DocItemDocumentParentItemDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_itemDocumento_padre_itemDocumento_codigo");
            builder
                .Property(e => e.DocItemDocumentSuperiorItemDocument)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_itemDocumento_superior_itemDocumento");
            builder
                .Property(e => e.DocItemDocumentSuperiorItemDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_itemDocumento_superior_itemDocumento_codigo");
            // money is fixed-point with four decimal places, so a view value computed as 10.123456
            // arrives as 10.1235 and the decimal read from it keeps only those four places.
            builder.Property(e => e.DiscExecuted).HasColumnType("money").HasColumnName("dtoEjecutado");
            builder.Property(e => e.DiscPlanned).HasColumnType("money").HasColumnName("dtoPlaneado");
            builder.Property(e => e.Eid).HasMaxLength(50).IsUnicode(false).HasColumnName("eid");
            builder.Property(e => e.IsUrgent).HasColumnName("esUrgente");
            // smalldatetime keeps only minutes: a creation time of 08:15:40 is stored as 08:16,
            // because seconds of 30 or more round up.
            builder
                .Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");
            // The modification date uses datetime, which is finer than the creation date's
            // smalldatetime, so comparing the two below a minute can give misleading order.
            builder
                .Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");
            builder
                .Property(e => e.GenStorageStorage)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("gen_bodega_bodega");
            builder
                .Property(e => e.GenStorageStorageCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("gen_bodega_bodega_codigo");
            builder.Property(e => e.HoursHolidays).HasColumnName("horasFestivas");
            builder.Property(e => e.HoursWarranty).HasColumnName("horasGarantia");
            builder.Property(e => e.HoursNocturnal).HasColumnName("horasNocturnas");
            builder.Property(e => e.HoursOrdinals).HasColumnName("horasOrdinales");
            // Id is an ordinary column here, not an identity. Because keyless results get no
            // identity resolution, two view rows with the same Id come back as two separate
            // objects.
            builder.Property(e => e.Id).HasColumnName("id");
            builder.Property(e => e.IdStorage).HasColumnName("id_bodega");
            builder.Property(e => e.IdCatalog).HasColumnName("id_catalogo");
            builder.Property(e => e.IdCenterCost).HasColumnName("id_centroCosto");
            builder.Property(e => e.IdDocument).HasColumnName("id_documento");
            builder.Property(e => e.IdIncoterm).HasColumnName("id_incoterm");
            builder.Property(e => e.IdItemDocument).HasColumnName("id_itemDocumento");
            builder.Property(e => e.IdItemDocumentSuperior).HasColumnName("id_itemDocumento_superior");
            builder.Property(e => e.IdPricelist).HasColumnName("id_listaprecio");
            builder.Property(e => e.IdReportTechnical).HasColumnName("id_reporteTecnico");
            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
            builder
                .Property(e => e.ItemDocument)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("itemDocumento");
            builder
                .Property(e => e.ItemDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("itemDocumento_codigo");
            // The VAT amounts are money like the other totals, while the VAT percentage on Porciva
            // below has no store type and keeps the inferred default.
            builder.Property(e => e.IvaExecuted).HasColumnType("money").HasColumnName("ivaEjecutado");
            builder.Property(e => e.IvaPlanned).HasColumnType("money").HasColumnName("ivaPlaneado");
            builder.Property(e => e.MarginPlanned).HasColumnName("margenPlaneado");
            builder
                .Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");
            builder
                .Property(e => e.OrtReportTechnicalNumber)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("ort_reporteTecnico_numero");
            builder
                .Property(e => e.OrtReportTechnicalReportTechnical)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("ort_reporteTecnico_reporteTecnico");
            builder
                .Property(e => e.OrtReportTechnicalReportTechnicalCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("ort_reporteTecnico_reporteTecnico_codigo");
            // Porcdiscount and Porcdto read two distinct view columns, so a change to either
            // mapping affects only that property.
            builder.Property(e => e.Porcdiscount).HasColumnName("porcdescuento");
            builder.Property(e => e.Porcdto).HasColumnName("porcdto");
            builder.Property(e => e.PercentageClient).HasColumnName("porcentajeCliente");
            builder.Property(e => e.PercentageDistributor).HasColumnName("porcentajeDistribuidor");
            builder.Property(e => e.PercentageMaker).HasColumnName("porcentajeFabricante");
            builder.Property(e => e.PercentageMargin).HasColumnName("porcentajeMargen");
            builder.Property(e => e.Porciva).HasColumnName("porciva");
            // Subtotal and total follow the same planned/executed pairing as the other money
            // columns, each mapped separately with four-decimal precision.
            builder.Property(e => e.SubtotalExecuted).HasColumnType("money").HasColumnName("subtotalEjecutado");
            builder.Property(e => e.SubtotalPlanned).HasColumnType("money").HasColumnName("subtotalPlaneado");
            builder.Property(e => e.TotalExecuted).HasColumnType("money").HasColumnName("totalEjecutado");
            builder.Property(e => e.TotalPlanned).HasColumnType("money").HasColumnName("totalPlaneado");
            // At 500 characters, Uid is the widest text column mapped in this view.
            builder.Property(e => e.Uid).HasMaxLength(500).IsUnicode(false).HasColumnName("uid");
            builder.Property(e => e.ValueUnitaryExecuted).HasColumnType("money").HasColumnName("valorUnitarioEjecutado");
            builder.Property(e => e.ValueUnitaryPlanned).HasColumnType("money").HasColumnName("valorUnitarioPlaneado");
            // The warranty expiry uses smalldatetime like the creation date, so it also rounds to
            // the nearest minute.
            builder
                .Property(e => e.ExpirationWarrantyDd)
                .HasColumnType("smalldatetime")
                .HasColumnName("vencimientoGarantia_ff");
            // The last two columns set only their names and keep the store types inferred from
            // their properties.
            builder.Property(e => e.Vrbase).HasColumnName("vrbase");
            builder.Property(e => e.Vrenlist).HasColumnName("vrenlista");
        }
    }
}
