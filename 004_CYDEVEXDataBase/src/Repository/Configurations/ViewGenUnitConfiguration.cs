/*
 * Maps ViewGenUnit onto the view view_gen_unidad with no primary key, so EF Core only reads its
 * rows and never tracks or saves them; its columns, lengths and types are the same as those of the
 * base-unit view mapping.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewGenUnitConfiguration : IEntityTypeConfiguration<ViewGenUnit>
    {
        public void Configure(EntityTypeBuilder<ViewGenUnit> builder)
        {
            // === MAPEO DE LA VISTA ===
            builder.HasNoKey().ToView("view_gen_unidad");

            // === MAPEO DE PROPIEDADES ===
            builder.Property(e => e.Active).HasColumnName("active");
            // Non-Unicode strings become varchar; the lengths of 300, 50, 500 and 100 given here
            // should agree with the view's columns so that filters compare values of the same
            // type.
            builder.Property(e => e.Cmm).HasColumnName("cmm").HasMaxLength(300).IsUnicode(false);
            builder.Property(e => e.Eid).HasColumnName("eid").HasMaxLength(50).IsUnicode(false);
            builder.Property(e => e.DateCreation).HasColumnName("fechaCreacion").HasColumnType("smalldatetime");
            builder.Property(e => e.DateModification).HasColumnName("fechaModificacion").HasColumnType("datetime");
            // Id is mapped as an ordinary column; with HasNoKey it gives no identity, so two rows
            // with the same Id are returned as separate objects.
            builder.Property(e => e.Id).HasColumnName("id");
            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
            builder.Property(e => e.Multicompany).HasColumnName("multiempresa").HasMaxLength(300).IsUnicode(false);
            builder.Property(e => e.Uid).HasColumnName("uid").HasMaxLength(500).IsUnicode(false);
            builder.Property(e => e.Unit).HasColumnName("unidad").HasMaxLength(300).IsUnicode(false);
            builder.Property(e => e.UnitCode).HasColumnName("unidad_codigo").HasMaxLength(100).IsUnicode(false);
        }
    }
}
