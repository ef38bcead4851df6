/*
 * Maps a read-only entity onto a database view, giving each property its view column name and, for
 * strings and dates, the column length or SQL type. EF Core runs Configure while it builds the
 * model, so only metadata is declared here and no query is issued. Because the entity has no key,
 * rows read through it are never change-tracked and cannot be written back with SaveChanges.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewAlqDetailClearanceBaseConfiguration : IEntityTypeConfiguration<ViewAlqDetailClearanceBase>
    {
        /// <summary>
        /// Changes here take effect on the next model build and must match the view's real column
        /// names and types, or queries fail when they run rather than at startup.
        /// </summary>
        public void Configure(EntityTypeBuilder<ViewAlqDetailClearanceBase> builder)
        {
            // HasNoKey makes instances untracked and excludes them from insert, update and delete.
            // ToView sends queries to the named view, and migrations do not create or alter a view
            // mapped this way.
            builder
                .HasNoKey()
                .ToView("view_alq_detalleLiquidacion_base");

            // Columns with no further settings take their SQL type from the property's CLR type;
            // only the name is set.
            builder.Property(e => e.Active).HasColumnName("active");
            builder.Property(e => e.Amount).HasColumnName("cantidad");
            // IsUnicode(false) with HasMaxLength(300) maps to varchar(300) on SQL Server rather
            // than nvarchar, and query parameters for this property use the same type.
            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");
            builder.Property(e => e.DetailClearance)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("detalleLiquidacion");
            builder.Property(e => e.DetailClearanceCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("detalleLiquidacion_codigo");
            builder.Property(e => e.Days).HasColumnName("dias");
            builder.Property(e => e.DisEventCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("dis_evento_codigo");
            builder.Property(e => e.DisEventEventCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("dis_evento_evento_codigo");
            builder.Property(e => e.DocDocumentTransferDocument)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_movimiento_documento");
            builder.Property(e => e.DocDocumentTransferDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_movimiento_documento_codigo");
            builder.Property(e => e.DocDocumentTransferDocumentNumber).HasColumnName("doc_documento_movimiento_documento_numero");
            // Lengths vary per column, 25 here and 10 for the prefix below, and describe the
            // view's sizes; EF Core does not trim values it reads.
            builder.Property(e => e.DocDocumentTransferIdentifier)
                .HasMaxLength(25)
                .IsUnicode(false)
                .HasColumnName("doc_documento_movimiento_identificador");
            builder.Property(e => e.DocDocumentTransferPrefix)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("doc_documento_movimiento_prefijo");
            builder.Property(e => e.DocItemDocumentItemDocument)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_itemDocumento_itemDocumento");
            builder.Property(e => e.DocItemDocumentItemDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_itemDocumento_itemDocumento_codigo");
            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");
            builder.Property(e => e.EquDetailRentalDetailRental)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("equ_detalleAlquiler_detalleAlquiler");
            builder.Property(e => e.EquDetailRentalDetailRentalCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("equ_detalleAlquiler_detalleAlquiler_codigo");
            // smalldatetime keeps only whole minutes between 1900-01-01 and 2079-06-06, so a
            // filter value of 10:30:45 sent as this type becomes 10:31.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");
            builder.Property(e => e.DateEndDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaFin_fh");
            builder.Property(e => e.DateStartDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaInicio_fh");
            // Unlike the creation and range dates, the modification date is datetime, which keeps
            // seconds and fractions to about 3 ms.
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");
            builder.Property(e => e.Horometer).HasColumnName("horometro");
            // Id is a plain column, not a key: rows sharing an Id come back as separate objects
            // and nothing here enforces uniqueness.
            builder.Property(e => e.Id).HasColumnName("id");
            builder.Property(e => e.IdDetailRental).HasColumnName("id_detalleAlquiler");
            builder.Property(e => e.IdDocumentTransfer).HasColumnName("id_documento_movimiento");
            builder.Property(e => e.IdEvent).HasColumnName("id_evento");
            builder.Property(e => e.IdItemDocument).HasColumnName("id_itemDocumento");
            builder.Property(e => e.IdFee).HasColumnName("id_tarifa");
            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");
            builder.Property(e => e.Balance).HasColumnName("saldo");
            // At 500 characters this is the widest string column in the mapping.
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        }
    }
}
