/*
 * Maps ViewGenZoneBase onto view_gen_zona_base as a keyless, read-only type. Besides the audit and
 * status columns it shares with the unit views, it exposes the zone's own id, code and name, an
 * external code, a level, a time value, and the name and code of a parent zone as plain columns on
 * the same row.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewGenZoneBaseConfiguration : IEntityTypeConfiguration<ViewGenZoneBase>
    {
        public void Configure(EntityTypeBuilder<ViewGenZoneBase> builder)
        {
            // === MAPEO DE LA VISTA ===
            builder.HasNoKey().ToView("view_gen_zona_base");

            // === MAPEO DE PROPIEDADES ===
            builder.Property(e => e.Active).HasColumnName("active");
            builder.Property(e => e.Cmm).HasColumnName("cmm").HasMaxLength(300).IsUnicode(false);
            builder.Property(e => e.CodeExternal).HasColumnName("codigoExterno").HasMaxLength(50).IsUnicode(false);
            builder.Property(e => e.Eid).HasColumnName("eid").HasMaxLength(50).IsUnicode(false);
            builder.Property(e => e.DateCreation).HasColumnName("fechaCreacion").HasColumnType("smalldatetime");
            builder.Property(e => e.DateModification).HasColumnName("fechaModificacion").HasColumnType("datetime");
            // The parent zone comes in as two text columns rather than a navigation, so no
            // relationship is configured and reading the parent's name or code needs no join.
            builder.Property(e => e.GenZoneParentZone).HasColumnName("gen_zona_padre_zona").HasMaxLength(300).IsUnicode(false);
            builder.Property(e => e.GenZoneParentZoneCode).HasColumnName("gen_zona_padre_zona_codigo").HasMaxLength(100).IsUnicode(false);
            builder.Property(e => e.Id).HasColumnName("id");
            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
            builder.Property(e => e.IdZone).HasColumnName("id_zona");
            builder.Property(e => e.Multicompany).HasColumnName("multiempresa").HasMaxLength(300).IsUnicode(false);
            // Level and tiempoDesplazamiento are given no column type, so EF Core infers each
            // store type from the property's CLR type.
            builder.Property(e => e.Level).HasColumnName("nivel");
            builder.Property(e => e.TimeDisplacement).HasColumnName("tiempoDesplazamiento");
            builder.Property(e => e.Uid).HasColumnName("uid").HasMaxLength(500).IsUnicode(false);
            builder.Property(e => e.Zone).HasColumnName("zona").HasMaxLength(300).IsUnicode(false);
            builder.Property(e => e.ZoneCode).HasColumnName("zona_codigo").HasMaxLength(100).IsUnicode(false);
        }
    }
}
