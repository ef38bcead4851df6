/*
 * Maps the ViewAlqHistoricalRentalBase entity onto a database view with EF Core, binding each
 * property to its column name and, for text and date columns, a length, encoding or SQL type. The
 * view has no key, so the entity can be queried but not tracked or saved. The smalldatetime column
 * type ties this mapping to SQL Server.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewAlqHistoricalRentalBaseConfiguration : IEntityTypeConfiguration<ViewAlqHistoricalRentalBase>
    {
        public void Configure(EntityTypeBuilder<ViewAlqHistoricalRentalBase> builder)
        {
            // HasNoKey makes EF Core read rows without change tracking and reject them in
            // SaveChanges. ToView tells migrations not to create or alter the object, so the view
            // must already exist.
            builder.HasNoKey().ToView("view_alq_historicoAlquiler_base");

            builder.Property(e => e.Active).HasColumnName("active");

            // IsUnicode(false) with HasMaxLength(300) gives varchar(300) rather than nvarchar. The
            // length sets schema and parameter size; it does not truncate values in memory.
            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");

            builder.Property(e => e.DocDocumentDocument)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_documento");

            builder.Property(e => e.DocDocumentDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_documento_codigo");

            // No type or length is given, so EF Core infers the column type from the CLR property
            // type by convention.
            builder.Property(e => e.DocDocumentDocumentNumber)
                .HasColumnName("doc_documento_documento_numero");

            builder.Property(e => e.DocDocumentIdentifier)
                .HasMaxLength(25)
                .IsUnicode(false)
                .HasColumnName("doc_documento_identificador");

            builder.Property(e => e.DocDocumentPrefix)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prefijo");

            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");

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

            builder.Property(e => e.EquStateEquipmentStateEquipment)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("equ_estadoEquipo_estadoEquipo");

            builder.Property(e => e.EquStateEquipmentStateEquipmentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("equ_estadoEquipo_estadoEquipo_codigo");

            // smalldatetime keeps only minute precision and a narrower range than datetime, so
            // seconds are lost on these two date columns.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");

            builder.Property(e => e.DateState)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaEstado");

            // datetime keeps milliseconds (rounded to about 3 ms), so the modification date is
            // finer than the creation and state dates.
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");

            builder.Property(e => e.HistoricalRental)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("historicoAlquiler");

            builder.Property(e => e.HistoricalRentalCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("historicoAlquiler_codigo");

            // Id is an ordinary column, not a key. Rows sharing an Id are each materialized as
            // separate objects, with no identity resolution.
            builder.Property(e => e.Id).HasColumnName("id");

            builder.Property(e => e.IdDocument).HasColumnName("id_documento");

            builder.Property(e => e.IdEquipment).HasColumnName("id_equipo");

            builder.Property(e => e.IdStateEquipment).HasColumnName("id_estadoEquipo");

            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");

            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");

            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");

            // Uid has the widest text limit in this mapping, 500 characters, non-Unicode like the
            // other strings.
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        }
    }
}
