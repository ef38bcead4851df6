/*
 * Maps the GenForm entity onto the gen_formulario table for Entity Framework Core, setting column
 * names, lengths, types and defaults. Most string columns are non-Unicode with fixed maximum
 * lengths, and both timestamps get server-side defaults. Three foreign keys tie a form to an
 * attribute configuration, a destination table and another form in the same table.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class GenFormConfiguration : IEntityTypeConfiguration<GenForm>
{
    public void Configure(EntityTypeBuilder<GenForm> builder)
    {
        builder.ToTable("gen_formulario");

        // No IsUnique call, so several rows may share one Eid; the explicit name fixes the index
        // name in the model.
        builder.HasIndex(e => e.Eid, "IX_gen_formulario");

        builder.Property(e => e.Id).HasColumnName("id");
        // The database supplies true whenever EF leaves this column out of an insert.
        builder.Property(e => e.Active)
            .HasDefaultValue(true)
            .HasColumnName("active");
        // Non-Unicode plus a length gives a varchar-style column capped at 300 characters.
        builder.Property(e => e.Cmm)
            .IsUnicode(false)
            .HasMaxLength(300)
            .HasColumnName("cmm");
        builder.Property(e => e.Condition)
            .IsUnicode(false)
            .HasMaxLength(300)
            .HasColumnName("condicion");
        builder.Property(e => e.Duplicate).HasColumnName("duplicar");
        builder.Property(e => e.Eid)
            .IsUnicode(false)
            .HasMaxLength(50)
            .HasColumnName("eid");
        builder.Property(e => e.EliminateIntermediate).HasColumnName("eliminarIntermedias");
        // The getdate() defaults apply only on insert, so updates do not refresh DateModification
        // unless the code sets it. smalldatetime keeps minutes only, while datetime keeps finer
        // time.
        builder.Property(e => e.DateCreation)
            .HasDefaultValueSql("(getdate())")
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasDefaultValueSql("(getdate())")
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.Form)
            .IsUnicode(false)
            .HasMaxLength(300)
            .HasColumnName("formulario");
        builder.Property(e => e.FormCode)
            .IsUnicode(false)
            .HasMaxLength(100)
            .HasColumnName("formulario_codigo");
        builder.Property(e => e.IdSettingAttributes).HasColumnName("id_configuracionAtributos");
        builder.Property(e => e.IdForm).HasColumnName("id_formulario");
        builder.Property(e => e.IdTableDestination).HasColumnName("id_tabla_destino");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Uid)
            .IsUnicode(false)
            .HasMaxLength(500)
            .HasColumnName("uid");

        // ClientSetNull nulls this key only on dependents EF is tracking. The constraint gets no
        // cascade, so the database rejects deleting a principal that untracked rows still
        // reference.
        builder.HasOne(d => d.IdSettingAttributesNavigation).WithMany(p => p.GenForm)
            .HasForeignKey(d => d.IdSettingAttributes)
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("FK_gen_formulario_id_configuracionAtributos");

        // IdForm references another gen_formulario row, and InverseIdFormNavigation collects the
        // rows that reference this one.
        builder.HasOne(d => d.IdFormNavigation).WithMany(p => p.InverseIdFormNavigation)
            .HasForeignKey(d => d.IdForm)
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("FK_gen_formulario_id_formulario");

        builder.HasOne(d => d.IdTableDestinationNavigation).WithMany(p => p.GenForm)
            .HasForeignKey(d => d.IdTableDestination)
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("FK_gen_formulario_id_tabla_destino");
    }
}
