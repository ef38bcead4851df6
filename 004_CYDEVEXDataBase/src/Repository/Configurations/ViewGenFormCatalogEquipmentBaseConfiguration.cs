/*
 * Maps the ViewGenFormCatalogEquipmentBase entity onto the database view
 * view_gen_formulario_catalogo_equipo_base so EF Core can query its rows. Configure runs once
 * while the model is built. It declares the entity keyless and view-backed, then binds each
 * property to its view column, with varchar lengths for text columns and explicit SQL types for
 * the two dates.
 */
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewGenFormCatalogEquipmentBaseConfiguration : IEntityTypeConfiguration<ViewGenFormCatalogEquipmentBase>
    {
        public void Configure(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder<ViewGenFormCatalogEquipmentBase> builder)
        {
            // Because no key is declared, queried rows are not tracked, SaveChanges cannot write
            // them, and ToView keeps migrations from touching the view.
            builder.HasNoKey().ToView("view_gen_formulario_catalogo_equipo_base");

            builder.Property(e => e.Active)
                .HasColumnName("active");
            builder.Property(e => e.CatCatalogEquipmentCatalogCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo_equipo_catalogo_codigo");
            // The SQL Server provider brackets each identifier as a whole, so the dots here are
            // part of a single column name rather than table or schema qualifiers.
            builder.Property(e => e.CatCatalogEquipmentCatalogEquipment)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo.equipo_catalogo.equipo");
            // This inventory code is mapped as varchar(50), the shortest text width in this view.
            builder.Property(e => e.CatCatalogEquipmentCodeInventory)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo_equipo_codigoInventario");
            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");
            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");
            // smalldatetime here keeps only minutes, while datetime below keeps seconds and
            // fractions; mismatched types would change how the dates are parameterised.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");
            builder.Property(e => e.FormCatalogEquipment)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("formulario_catalogo.equipo");
            builder.Property(e => e.GenFormForm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("gen_formulario_formulario");
            builder.Property(e => e.GenFormFormCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("gen_formulario_formulario_codigo");
            builder.Property(e => e.Id).HasColumnName("id");
            // The dot is part of the column name, as above; renaming either side requires the
            // other to change too.
            builder.Property(e => e.IdCatalogEquipment).HasColumnName("id_catalogo.equipo");
            builder.Property(e => e.IdForm).HasColumnName("id_formulario");
            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        }
    }
}
