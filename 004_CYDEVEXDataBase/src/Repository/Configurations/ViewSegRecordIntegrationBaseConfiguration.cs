 /*
  * Maps a keyless, read-only entity onto the view view_seg_registroIntegracion_base in the same
  * way as the profile view configuration. Each property is tied to a named view column, strings
  * are non-Unicode with fixed maximum lengths, and the two date columns get explicit types.
  */
 #pragma warning disable 1591

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewSegRecordIntegrationBaseConfiguration : IEntityTypeConfiguration<Entities.ViewSegRecordIntegrationBase>
    {
        public void Configure(EntityTypeBuilder<Entities.ViewSegRecordIntegrationBase> builder)
        {
            // Without a key, rows are read but never tracked or saved through this entity.
            builder.HasNoKey().ToView("view_seg_registroIntegracion_base");

            builder.Property(e => e.Active).HasColumnName("active");

            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");

            // At 20 characters, this is the shortest string column in the view.
            builder.Property(e => e.CodeResponse)
                .HasMaxLength(20)
                .IsUnicode(false)
                .HasColumnName("codigoRespuesta");

            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");

            // fechaCreacion is smalldatetime, with minute precision, while fechaModificacion is
            // datetime, so the two dates differ in precision.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");

            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");

            builder.Property(e => e.Id).HasColumnName("id");

            builder.Property(e => e.IdObject).HasColumnName("idObjeto");

            builder.Property(e => e.IdPointIntegration).HasColumnName("id_puntoIntegracion");

            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");

            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");

            // Message and Response both allow 8000 characters, the widest non-MAX varchar size.
            builder.Property(e => e.Message)
                .HasMaxLength(8000)
                .IsUnicode(false)
                .HasColumnName("mensaje");

            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");

            // NumberRetry has no type settings, so its store type comes from its CLR property
            // type.
            builder.Property(e => e.NumberRetry).HasColumnName("numeroReintento");

            builder.Property(e => e.RecordIntegration)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("registroIntegracion");

            builder.Property(e => e.RecordIntegrationCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("registroIntegracion_codigo");

            builder.Property(e => e.Response)
                .HasMaxLength(8000)
                .IsUnicode(false)
                .HasColumnName("respuesta");

            // Both syn_puntoIntegracion columns follow the same 300/100 length split as
            // RecordIntegration and its code column.
            builder.Property(e => e.SynPointIntegrationPointIntegration)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("syn_puntoIntegracion_puntoIntegracion");

            builder.Property(e => e.SynPointIntegrationPointIntegrationCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("syn_puntoIntegracion_puntoIntegracion_codigo");

            // As in the profile view, Uid allows 500 characters against 50 for Eid.
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        }
    }
}
