/*
 * Maps the ViewProActivityStageBase entity to the view view_pro_actividad_etapa_base for read-only
 * querying through Entity Framework Core. It follows the same pattern as the resource view
 * mapping: the type is keyless and bound to the view, each property is named after its column, and
 * text and date columns get their varchar lengths and date types.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewProActivityStageBaseConfiguration : IEntityTypeConfiguration<ViewProActivityStageBase>
    {
        public void Configure(EntityTypeBuilder<ViewProActivityStageBase> builder)
        {
            // Because the type is keyless, these rows are not change-tracked and cannot be saved.
            // Migrations leave the view alone, so renaming a column in the view needs the matching
            // HasColumnName change here.
            builder.HasNoKey().ToView("view_pro_actividad_etapa_base");

            builder.Property(e => e.Active).HasColumnName("active");
            builder.Property(e => e.ActivityStage)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("actividad_etapa");
            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");
            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");
            // fechaCreacion is stored to the minute as smalldatetime, while fechaModificacion uses
            // the more precise datetime.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");
            // Id and the other id columns here are ordinary columns, not a key, so the model gives
            // them no uniqueness.
            builder.Property(e => e.Id).HasColumnName("id");
            builder.Property(e => e.IdActivity).HasColumnName("id_actividad");
            builder.Property(e => e.IdStage).HasColumnName("id_etapa");
            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");
            builder.Property(e => e.ProActivityActivity)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("pro_actividad_actividad");
            builder.Property(e => e.ProActivityActivityCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("pro_actividad_actividad_codigo");
            builder.Property(e => e.ProStageStage)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("pro_etapa_etapa");
            builder.Property(e => e.ProStageStageCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("pro_etapa_etapa_codigo");
            // uid allows up to 500 varchar characters, the longest text column in this view.
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        }
    }
}
