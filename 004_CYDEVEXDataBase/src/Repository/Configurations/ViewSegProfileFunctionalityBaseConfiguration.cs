/*
 * Maps the keyless entity ViewSegProfileFunctionalityBase onto the read-only view
 * view_seg_perfil_funcionalidad_base. Configure declares that the entity has no primary key, binds
 * it to the view, and then maps each property to its view column name. Text columns are declared
 * non-Unicode with fixed maximum lengths, and the two date columns get distinct SQL Server types.
 * Queries fail if any mapped column name does not exist in the view.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewSegProfileFunctionalityBaseConfiguration : IEntityTypeConfiguration<ViewSegProfileFunctionalityBase>
{
    public void Configure(EntityTypeBuilder<ViewSegProfileFunctionalityBase> builder)
    {
        // A keyless type is never change-tracked, so rows read from the view cannot be saved back
        // through this entity.
        builder.HasNoKey();

        // The view is only referenced here, and migrations neither create nor update it.
        builder.ToView("view_seg_perfil_funcionalidad_base");

        builder.Property(e => e.Active)
            .HasColumnName("active");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // The creation date uses smalldatetime, which has minute precision, while the modification
        // date below uses datetime and keeps seconds and fractions.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.GuiFunctionalityFunctionality)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("gui_funcionalidad_funcionalidad");
        builder.Property(e => e.GuiFunctionalityFunctionalityCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("gui_funcionalidad_funcionalidad_codigo");
        // Id is an ordinary column here, and no key or uniqueness is implied by its name.
        builder.Property(e => e.Id)
            .HasColumnName("id");
        builder.Property(e => e.IdFunctionality)
            .HasColumnName("id_funcionalidad");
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
        builder.Property(e => e.ProfileFunctionality)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("perfil_funcionalidad");
        builder.Property(e => e.SegProfileProfile)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("seg_perfil_perfil");
        builder.Property(e => e.SegProfileProfileCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("seg_perfil_perfil_codigo");
        // uid is the widest text column at 500 non-Unicode characters, which maps to varchar(500).
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
