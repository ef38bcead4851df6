/*
 * Maps the ViewGenUnitBase entity onto the database view view_gen_unidad_base as a keyless,
 * read-only type, binding each property to its column and setting string lengths, non-Unicode
 * storage and date column types.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewGenUnitBaseConfiguration : IEntityTypeConfiguration<ViewGenUnitBase>
    {
        public void Configure(EntityTypeBuilder<ViewGenUnitBase> builder)
        {
            // === MAPEO DE LA VISTA ===
            builder.HasNoKey().ToView("view_gen_unidad_base");

            // === MAPEO DE PROPIEDADES ===
            builder.Property(e => e.Active).HasColumnName("active");
            // IsUnicode(false) stores the string as varchar rather than nvarchar on SQL Server,
            // and HasMaxLength(300) sizes query parameters to match the column.
            builder.Property(e => e.Cmm).HasColumnName("cmm").HasMaxLength(300).IsUnicode(false);
            builder.Property(e => e.Eid).HasColumnName("eid").HasMaxLength(50).IsUnicode(false);
            // The creation date uses smalldatetime, which holds only whole minutes, while the
            // modification date below uses datetime, so the two dates are read at different
            // precisions.
            builder.Property(e => e.DateCreation).HasColumnName("fechaCreacion").HasColumnType("smalldatetime");
            builder.Property(e => e.DateModification).HasColumnName("fechaModificacion").HasColumnType("datetime");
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
