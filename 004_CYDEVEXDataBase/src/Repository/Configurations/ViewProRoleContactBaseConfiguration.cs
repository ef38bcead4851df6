/*
 * Lets EF Core read the database view view_pro_rol_contacto_base as the keyless entity
 * ViewProRoleContactBase, linking each English-named property to its Spanish-named view column and
 * setting string lengths and date column types. EF Core runs Configure while it builds the model,
 * once this configuration is applied.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewProRoleContactBaseConfiguration : IEntityTypeConfiguration<ViewProRoleContactBase>
    {
        /// <summary>
        /// The view is mapped with HasNoKey, so EF Core can query these rows but does not track
        /// them, and SaveChanges cannot insert or update them.
        /// </summary>
        public void Configure(EntityTypeBuilder<ViewProRoleContactBase> builder)
        {
            // Mapea la vista a una entidad sin clave primaria
            builder.ToView("view_pro_rol_contacto_base").HasNoKey();

            // Mapea las propiedades según la vista
            builder.Property(e => e.Active).HasColumnName("active");
            // IsUnicode(false) maps the text columns as non-Unicode varchar on SQL Server, and EF
            // sizes query parameters from these lengths.
            builder.Property(e => e.Cmm).IsUnicode(false).HasMaxLength(300).HasColumnName("cmm");
            builder.Property(e => e.Eid).IsUnicode(false).HasMaxLength(50).HasColumnName("eid");
            // smalldatetime stores values only to the minute, while the modification column below
            // uses full datetime.
            builder.Property(e => e.DateCreation).HasColumnType("smalldatetime").HasColumnName("fechaCreacion");
            builder.Property(e => e.DateModification).HasColumnType("datetime").HasColumnName("fechaModificacion");
            builder.Property(e => e.Id).HasColumnName("id");
            builder.Property(e => e.IdContact).HasColumnName("id_contacto");
            builder.Property(e => e.IdRole).HasColumnName("id_rol");
            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
            builder.Property(e => e.Multicompany).IsUnicode(false).HasMaxLength(300).HasColumnName("multiempresa");
            builder.Property(e => e.ProRoleRole).IsUnicode(false).HasMaxLength(300).HasColumnName("pro_rol_rol");
            builder.Property(e => e.ProRoleRoleCode).IsUnicode(false).HasMaxLength(100).HasColumnName("pro_rol_rol_codigo");
            builder.Property(e => e.RoleContact).IsUnicode(false).HasMaxLength(300).HasColumnName("rol_contacto");
            builder.Property(e => e.TerContactContact).IsUnicode(false).HasMaxLength(300).HasColumnName("ter_contacto_contacto");
            builder.Property(e => e.TerContactContactCode).IsUnicode(false).HasMaxLength(100).HasColumnName("ter_contacto_contacto_codigo");
            // At 500 characters, Uid is the widest string column in this mapping.
            builder.Property(e => e.Uid).IsUnicode(false).HasMaxLength(500).HasColumnName("uid");
        }
    }
}
