/*
 * Maps the ViewEquFailureBase entity onto the database view view_equ_falla_base and pairs each
 * property with its view column. String columns also get a maximum length and non-Unicode storage.
 * The entity is keyless, so EF Core returns its rows untracked, and SaveChanges cannot insert,
 * update or delete them.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewEquFailureBaseConfiguration : IEntityTypeConfiguration<ViewEquFailureBase>
{
    public void Configure(EntityTypeBuilder<ViewEquFailureBase> builder)
    {
        // HasNoKey overrides the convention that would make Id the primary key. ToView marks the
        // object as an existing view, so migrations create no table for it.
        builder.HasNoKey().ToView("view_equ_falla_base");

        builder.Property(e => e.Active).HasColumnName("active");
        // IsUnicode(false) with a length maps the column as varchar(300) rather than nvarchar.
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        // smalldatetime holds only minute precision, so creation times carry no seconds, unlike
        // the datetime used for DateModification.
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
        builder.Property(e => e.EquFailureParentFailure)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("equ_falla_padre_falla");
        builder.Property(e => e.EquFailureParentFailureCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("equ_falla_padre_falla_codigo");
        builder.Property(e => e.EquTypeFailureTypeFailure)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("equ_tipoFalla_tipoFalla");
        builder.Property(e => e.EquTypeFailureTypeFailureCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("equ_tipoFalla_tipoFalla_codigo");
        builder.Property(e => e.Failure)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("falla");
        builder.Property(e => e.FailureCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("falla_codigo");
        // Id is an ordinary column here, so rows sharing an id value come back as separate
        // objects.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdFailure).HasColumnName("id_falla");
        builder.Property(e => e.IdTypeFailure).HasColumnName("id_tipoFalla");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        // The 8000-character limit is the largest fixed varchar length, well above the other text
        // columns.
        builder.Property(e => e.Procedure)
            .HasMaxLength(8000)
            .IsUnicode(false)
            .HasColumnName("procedimiento");
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
