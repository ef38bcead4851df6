/*
 * Maps a read-only, keyless entity onto a database view so that Entity Framework Core can query
 * the view's pending-document and item-document columns. Entity Framework Core calls Configure
 * while it builds the model. Configure binds each property to a view column by name. For text
 * columns it also sets a maximum length and non-Unicode storage, and for some money and date
 * columns it sets an explicit SQL Server type. The code sets no keys or relationships, so each row
 * is read as a standalone record.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

/// <summary>
/// Represents the configuration for the entity <see cref="ViewDocPendingDocumentDocItemDocument"/>.
/// </summary>
public class ViewDocPendingDocumentDocItemDocumentConfiguration : IEntityTypeConfiguration<ViewDocPendingDocumentDocItemDocument>
{
    /// <summary>
    /// Configures the entity type of <see cref="ViewDocPendingDocumentDocItemDocument"/>.
    /// </summary>
    /// <param name="builder">The builder to be used to configure the entity type.</param>
    public void Configure(EntityTypeBuilder<ViewDocPendingDocumentDocItemDocument> builder)
    {
        // ToView marks the mapping as a view, so migrations never create or alter this object.
        // HasNoKey makes the entity keyless, so its rows are never change-tracked and cannot be
        // inserted, updated or deleted through SaveChanges.
        builder.ToView("view_doc_pendienteDocumento_doc_itemDocumento")
          .HasNoKey();

        // Properties that set only a column name take their store type from the CLR property type
        // by convention.
        builder.Property(e => e.Active).HasColumnName("active");
        // HasMaxLength(300) with IsUnicode(false) makes SQL Server treat the column as
        // varchar(300) rather than nvarchar, and query parameters compared against it are sized to
        // match.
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
        // The explicit money type stores four decimal places, so a value such as 12.34567 comes
        // back as 12.3457.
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
        // The id columns here carry plain values that the view joins on. This model declares no
        // navigation or foreign key for them, so any related rows must be queried separately.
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
        // Code columns allow 100 characters, while the descriptive text columns around them allow
        // 300.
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
        // smalldatetime keeps only whole minutes and has a narrower range than datetime. A
        // warranty expiry written with seconds is rounded to the nearest minute.
        builder.Property(e => e.DocItemDocumentExpirationWarrantyDd)
          .HasColumnType("smalldatetime")
          .HasColumnName("doc_itemDocumento_vencimientoGarantia_ff");
        builder.Property(e => e.DocItemDocumentVrbase).HasColumnName("doc_itemDocumento_vrbase");
        builder.Property(e => e.DocItemDocumentVrenlist).HasColumnName("doc_itemDocumento_vrenlista");
        // The pending-document group starts here, and every column carries the
        // doc_pendienteDocumento_ prefix. The view exposes the pending document and its
        // item-document columns side by side in one row.
        builder.Property(e => e.DocPendingDocumentAmount).HasColumnName("doc_pendienteDocumento_cantidad");
        builder.Property(e => e.DocPendingDocumentCmm)
          .HasMaxLength(300)
          .IsUnicode(false)
          .HasColumnName("doc_pendienteDocumento_cmm");
        builder.Property(e => e.DocPendingDocumentIdCatalog).HasColumnName("doc_pendienteDocumento_id_catalogo");
        builder.Property(e => e.DocPendingDocumentIdDocument).HasColumnName("doc_pendienteDocumento_id_documento");
        builder.Property(e => e.DocPendingDocumentIdReportTechnical).HasColumnName("doc_pendienteDocumento_id_reporteTecnico");
        builder.Property(e => e.DocPendingDocumentIdTypeDocument).HasColumnName("doc_pendienteDocumento_id_tipoDocumento");
        builder.Property(e => e.DocPendingDocumentIdTypePending).HasColumnName("doc_pendienteDocumento_id_tipoPendiente");
        builder.Property(e => e.DocPendingDocumentForget).HasColumnName("doc_pendienteDocumento_olvidar");
        builder.Property(e => e.DocPendingDocumentPendingDocument)
          .HasMaxLength(300)
          .IsUnicode(false)
          .HasColumnName("doc_pendienteDocumento_pendienteDocumento");
        builder.Property(e => e.DocPendingDocumentPendingDocumentCode)
          .HasMaxLength(100)
          .IsUnicode(false)
          .HasColumnName("doc_pendienteDocumento_pendienteDocumento_codigo");
        // Eid is limited to 50 characters. Uid at the end of the method allows 500 characters, the
        // widest text column in this mapping.
        builder.Property(e => e.Eid)
          .HasMaxLength(50)
          .IsUnicode(false)
          .HasColumnName("eid");
        // Creation time is minute-precise: 10:15:29 is stored as 10:15 and 10:15:30 as 10:16.
        // Modification time is datetime, which keeps seconds at roughly 3 ms steps, so the two
        // timestamps are not directly comparable at sub-minute precision.
        builder.Property(e => e.DateCreation)
          .HasColumnType("smalldatetime")
          .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
          .HasColumnType("datetime")
          .HasColumnName("fechaModificacion");
        // Id is mapped as an ordinary column, not a key. Because the entity is keyless, there is
        // no identity resolution: two rows with the same Id produce two separate objects.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdItemDocument).HasColumnName("id_itemDocumento");
        builder.Property(e => e.IdPendingDocument).HasColumnName("id_pendienteDocumento");
        // The creator and modifier user ids are plain columns with no relationship configured to a
        // user entity.
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        // Multicompany is read as a varchar(300) string, and no parsing or splitting is configured
        // for it.
        builder.Property(e => e.Multicompany)
          .HasMaxLength(300)
          .IsUnicode(false)
          .HasColumnName("multiempresa");
        // This combined text column is mapped as its own varchar(300) value, separate from the
        // prefixed columns of either group.
        builder.Property(e => e.PendingDocumentDocItemDocument)
          .HasMaxLength(300)
          .IsUnicode(false)
          .HasColumnName("pendienteDocumento_doc_itemDocumento");
        builder.Property(e => e.Uid)
          .HasMaxLength(500)
          .IsUnicode(false)
          .HasColumnName("uid");
    }
}
