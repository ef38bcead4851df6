/*
 * Lets code read the database view view_seg_perfil_formulario_base through the
 * ViewSegProfileFormBase entity with LINQ queries. Configure first marks the entity as keyless,
 * then names the view, then ties each property to a view column and sets its length, its
 * non-Unicode storage and its date column type. A mismatch between these column names and the
 * view's real columns makes the generated SQL fail at query time.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewSegProfileFormBaseConfiguration : IEntityTypeConfiguration<ViewSegProfileFormBase>
{
    public void Configure(EntityTypeBuilder<ViewSegProfileFormBase> builder)
    {
        // Without a key, EF Core does not track these rows, so they can be queried but never
        // inserted, updated or deleted through SaveChanges.
        builder.HasNoKey();

        // ToView points queries at an existing view, and migrations do not create or change it, so
        // the view must already exist in the database.
        builder.ToView("view_seg_perfil_formulario_base");

        builder.Property(e => e.Active)
            .HasColumnName("active");
        // IsUnicode(false) with HasMaxLength(300) describes a varchar(300) column rather than
        // nvarchar(300).
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // smalldatetime rounds to the minute, so creation times come back without seconds, unlike
        // the datetime column mapped next.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.GenFormForm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("gen_formulario_formulario");
        builder.Property(e => e.GenFormFormCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("gen_formulario_formulario_codigo");
        // The property is named Id but is not configured as a key, so EF Core does not use it to
        // identify or de-duplicate rows.
        builder.Property(e => e.Id)
            .HasColumnName("id");
        builder.Property(e => e.IdForm)
            .HasColumnName("id_formulario");
        builder.Property(e => e.IdProfile)
            .HasColumnName("id_perfil");
        builder.Property(e => e.IdUserCreator)
            .HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier)
            .HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        builder.Property(e => e.ProfileForm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("perfil_formulario");
        builder.Property(e => e.SegProfileProfile)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("seg_perfil_perfil");
        builder.Property(e => e.SegProfileProfileCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("seg_perfil_perfil_codigo");
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
