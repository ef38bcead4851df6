/*
 * Maps a keyless, read-only entity onto the view view_seg_registroPeticion_base by binding each
 * property to its view column. String columns get a fixed maximum length and non-Unicode storage,
 * and the two date columns get explicit SQL types. Other properties keep the column type that
 * convention gives their CLR type. EF Core calls Configure once while building the model, not on
 * each query.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewSegRecordRequestBaseConfiguration : IEntityTypeConfiguration<ViewSegRecordRequestBase>
    {
        public void Configure(EntityTypeBuilder<ViewSegRecordRequestBase> builder)

        {

            // With no key, EF Core can query these rows but cannot track, insert, update or delete
            // them, and each result row becomes its own instance with no identity resolution.
            _ = builder.HasNoKey().ToView("view_seg_registroPeticion_base");



            // The discard assignments only drop the builder that each fluent call returns; the
            // configuration is kept on the model either way.
            _ = builder.Property(e => e.Active).HasColumnName("active");

            // IsUnicode(false) with HasMaxLength(100) maps this as a 100-character non-Unicode
            // string, such as varchar(100) on SQL Server, which also shapes the parameters used
            // when filtering on it.
            _ = builder.Property(e => e.Application)

                    .HasMaxLength(100)

                    .IsUnicode(false)

                    .HasColumnName("aplicacion");

            _ = builder.Property(e => e.Cmm)

                    .HasMaxLength(300)

                    .IsUnicode(false)

                    .HasColumnName("cmm");

            _ = builder.Property(e => e.Eid)

                    .HasMaxLength(50)

                    .IsUnicode(false)

                    .HasColumnName("eid");

            _ = builder.Property(e => e.IsSuccessful).HasColumnName("esExitosa");

            // smalldatetime keeps only minutes, while the modification date below uses datetime
            // with sub-second precision, so the two columns are not stored at the same resolution.
            _ = builder.Property(e => e.DateCreation)

                .HasColumnType("smalldatetime")

                .HasColumnName("fechaCreacion");

            _ = builder.Property(e => e.DateModification)

                .HasColumnType("datetime")

                .HasColumnName("fechaModificacion");

            // Id is an ordinary column here, not a key, so repeated Id values in the view come
            // back as separate rows.
            _ = builder.Property(e => e.Id).HasColumnName("id");

            _ = builder.Property(e => e.IdUser).HasColumnName("id_usuario");

            _ = builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");

            _ = builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");

            _ = builder.Property(e => e.MessageResponse)

                    .HasMaxLength(2000)

                    .IsUnicode(false)

                    .HasColumnName("mensajeRespuesta");

            _ = builder.Property(e => e.Module)

                    .HasMaxLength(100)

                    .IsUnicode(false)

                    .HasColumnName("modulo");

            _ = builder.Property(e => e.Multicompany)

                    .HasMaxLength(300)

                    .IsUnicode(false)

                    .HasColumnName("multiempresa");

            _ = builder.Property(e => e.RecordRequest)

                    .HasMaxLength(300)

                    .IsUnicode(false)

                    .HasColumnName("registroPeticion");

            _ = builder.Property(e => e.RecordRequestCode)

                    .HasMaxLength(100)

                    .IsUnicode(false)

                    .HasColumnName("registroPeticion_codigo");

            _ = builder.Property(e => e.SegUserIdentification)

                    .HasMaxLength(100)

                    .IsUnicode(false)

                    .HasColumnName("seg_usuario_identificacion");

            _ = builder.Property(e => e.SegUserUser)

                    .HasMaxLength(300)

                    .IsUnicode(false)

                    .HasColumnName("seg_usuario_usuario");

            _ = builder.Property(e => e.SegUserUserCode)

                    .HasMaxLength(100)

                    .IsUnicode(false)

                    .HasColumnName("seg_usuario_usuario_codigo");

            // No column type is set, so this column maps by the convention for its CLR type.
            _ = builder.Property(e => e.SizeRequest).HasColumnName("tamanoPeticion");

            _ = builder.Property(e => e.Uid)

                    .HasMaxLength(500)

                    .IsUnicode(false)

                    .HasColumnName("uid");

            _ = builder.Property(e => e.UrlService)

                    .HasMaxLength(1000)

                    .IsUnicode(false)

                    .HasColumnName("urlServicio");

        }

    }
}
