/*
 * Maps the ViewEquOptionAttributeBase entity onto the database view view_equ_opcionAtributo_base
 * for read-only queries. Configure declares the view keyless and then binds each property to its
 * column by name, with lengths and SQL types where needed. The option rows carry the code and text
 * of their parent attribute.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    /// <summary>
    /// Summary description for ViewEquOptionAttributeBaseConfiguration.
    /// </summary>
    public class ViewEquOptionAttributeBaseConfiguration : IEntityTypeConfiguration<ViewEquOptionAttributeBase>
    {
        #region Methods

        /// <summary>
        /// Define the entity
        /// </summary>
        public void Configure(EntityTypeBuilder<ViewEquOptionAttributeBase> builder)
        {
            // Because the entity is keyless, results are not tracked and cannot be saved back, and
            // Id does not become a key by convention. The view has to exist already, because
            // migrations skip entities that are mapped with ToView.
            builder.ToView("view_equ_opcionAtributo_base").HasNoKey();

            builder.Property(e => e.Active).HasColumnName("active");

            // The attribute text is allowed up to 900 non-Unicode characters, which is longer than
            // any other string column mapped in this file.
            builder.Property(e => e.CatAttributeAttribute)
                .HasMaxLength(900)
                .IsUnicode(false)
                .HasColumnName("cat_atributo_atributo");

            builder.Property(e => e.CatAttributeAttributeCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("cat_atributo_atributo_codigo");

            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");

            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");

            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");

            // The modification date uses datetime while the creation date uses smalldatetime, so
            // only the modification date keeps sub-minute precision.
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");

            builder.Property(e => e.Id).HasColumnName("id");

            builder.Property(e => e.IdAttribute).HasColumnName("id_atributo");

            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");

            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");

            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");

            builder.Property(e => e.OptionAttribute)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("opcionAtributo");

            builder.Property(e => e.OptionAttributeCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("opcionAtributo_codigo");

            // Order only maps the orden column. This mapping imposes no sort order, so callers
            // that need the options in order must sort on this property in their query.
            builder.Property(e => e.Order).HasColumnName("orden");

            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        }

        #endregion
    }
}
