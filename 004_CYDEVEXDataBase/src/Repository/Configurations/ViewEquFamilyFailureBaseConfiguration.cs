/*
 * Maps the keyless ViewEquFamilyFailureBase entity onto the view view_equ_familia_falla_base, in
 * the same way as the failure view mapping. Each property is bound to its view column, and string
 * columns are sized and stored as non-Unicode. Rows are read untracked and cannot be saved back
 * through SaveChanges.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewEquFamilyFailureBaseConfiguration : IEntityTypeConfiguration<ViewEquFamilyFailureBase>
{
    public void Configure(EntityTypeBuilder<ViewEquFamilyFailureBase> builder)
    {
        // Without HasNoKey, the Id property would become the key by convention. ToView keeps
        // migrations from creating a table for this name.
        builder.HasNoKey().ToView("view_equ_familia_falla_base");

        builder.Property(e => e.Active).HasColumnName("active");
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        // Creation dates use smalldatetime, which has minute precision, while modification dates
        // use the full datetime type.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        builder.Property(e => e.EquFailureFailure)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("equ_falla_falla");
        builder.Property(e => e.EquFailureFailureCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("equ_falla_falla_codigo");
        builder.Property(e => e.FamilyFailure)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("familia_falla");
        builder.Property(e => e.GenFamilyFamily)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("gen_familia_familia");
        builder.Property(e => e.GenFamilyFamilyCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("gen_familia_familia_codigo");
        // Id has no key role here, so EF Core does no identity resolution on it.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdFailure).HasColumnName("id_falla");
        builder.Property(e => e.IdFamily).HasColumnName("id_familia");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        // Uid allows 500 characters, more than any other text column in this view.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
