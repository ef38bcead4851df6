/*
 * Maps the keyless ViewDocDocumentTransferFull entity onto the database view
 * view_doc_documento_traslado_full, so EF Core can read it as a read-only query source. Configure
 * is invoked when the model is built and pairs each entity property with a view column, adding
 * length, Unicode and date-type facets where the property's defaults don't match the view.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    /// <summary>
    /// Configures the Doc Document Transfer Full view.
    /// </summary>
    public class ViewDocDocumentTransferFullConfiguration : IEntityTypeConfiguration<ViewDocDocumentTransferFull>
    {
        public void Configure(EntityTypeBuilder<ViewDocDocumentTransferFull> builder)
        {
            // Without a key EF Core does not track these rows, so they can be queried but never
            // inserted, updated or deleted through SaveChanges.
            builder.HasNoKey();

            // ToView makes EF Core query this name instead of a table, and migrations will not
            // create or change the view.
            builder.ToView("view_doc_documento_traslado_full");

            builder.Property(e => e.Active).HasColumnName("active");

            // HasMaxLength with IsUnicode(false) describes a non-Unicode, length-limited column
            // such as varchar(300) on SQL Server; the same pattern repeats for the other string
            // columns below.
            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");

            builder.Property(e => e.Cost).HasColumnName("costo");

            builder.Property(e => e.CostPlanned).HasColumnName("costoPlaneado");

            builder.Property(e => e.Discount).HasColumnName("descuento");

            builder.Property(e => e.DiscountPlanned).HasColumnName("descuentoPlaneado");

            builder.Property(e => e.DocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("documento_codigo");

            builder.Property(e => e.DocumentNumber).HasColumnName("documento_numero");

            // The dot is part of the column name; the provider quotes the whole identifier, so it
            // is not read as a schema or table separator.
            builder.Property(e => e.DocumentTransfer)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("documento.traslado");

            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");

            // smalldatetime keeps only minute precision and covers 1900-01-01 to 2079-06-06, so a
            // value such as 10:15:45 comes back rounded to 10:16.
            builder.Property(e => e.DateClosingDd)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCierre_ff");

            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");

            builder.Property(e => e.DateDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("fecha_fh");

            builder.Property(e => e.DateLimitDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaLimite_fh");

            // Unlike the other dates, this column is datetime, which keeps seconds and
            // milliseconds (to about 3 ms), so modification times keep finer precision.
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");

            builder.Property(e => e.DateSuggestedDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaSugerida_fh");

            // Id is mapped as an ordinary column here; because the entity has no key, EF Core does
            // not use it for identity resolution, and repeated Id values come back as separate
            // objects.
            builder.Property(e => e.Id).HasColumnName("id");

            builder.Property(e => e.IdStorageDestination).HasColumnName("id_bodega_destino");

            builder.Property(e => e.IdStorageOrigin).HasColumnName("id_bodega_origen");

            builder.Property(e => e.IdDocument).HasColumnName("id_documento");

            builder.Property(e => e.IdStateTypeDocument).HasColumnName("id_estadoTipoDocumento");

            builder.Property(e => e.IdCurrency).HasColumnName("id_moneda");

            builder.Property(e => e.IdReasonstate).HasColumnName("id_motivoestado");

            builder.Property(e => e.IdPriorityDocument).HasColumnName("id_prioridadDocumento");

            builder.Property(e => e.IdSubtypeDocument).HasColumnName("id_subtipoDocumento");

            builder.Property(e => e.IdThirdClient).HasColumnName("id_tercero_cliente");

            builder.Property(e => e.IdThirdSupplier).HasColumnName("id_tercero_proveedor");

            builder.Property(e => e.IdUserAssigned).HasColumnName("id_usuario_asignado");

            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");

            builder.Property(e => e.IdUserInUse).HasColumnName("id_usuario_enUso");

            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");

            builder.Property(e => e.Identifier)
                .HasMaxLength(25)
                .IsUnicode(false)
                .HasColumnName("identificador");

            builder.Property(e => e.Iva).HasColumnName("iva");

            builder.Property(e => e.IvaPlanned).HasColumnName("ivaPlaneado");

            builder.Property(e => e.Prefix)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("prefijo");

            builder.Property(e => e.Costeffectiveness).HasColumnName("rentabilidad");

            builder.Property(e => e.Subtotal).HasColumnName("subtotal");

            builder.Property(e => e.SubtotalPlanned).HasColumnName("subtotalPlaneado");

            builder.Property(e => e.Total).HasColumnName("total");

            builder.Property(e => e.TotalPlanned).HasColumnName("totalPlaneado");

            builder.Property(e => e.Trm).HasColumnName("trm");

            // Uid allows the longest string in this view, up to 500 non-Unicode characters.
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        }
    }
}
