/*
 * Maps the ViewGenFormBase entity onto the database view view_gen_formulario_base for read-only
 * querying through EF Core. Configure runs once during model building. It marks the entity keyless
 * and view-backed, then binds each property to its exact column name. Text columns also get their
 * varchar lengths, and the two date columns get their explicit SQL types.
 */
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewGenFormBaseConfiguration : IEntityTypeConfiguration<ViewGenFormBase>
    {
        public void Configure(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder<ViewGenFormBase> builder)
        {
            // Without a key, results are never change-tracked and cannot be saved back. Rows
            // sharing an id are not merged into one object.
            builder.HasNoKey().ToView("view_gen_formulario_base");

            builder.Property(e => e.Active)
                .HasColumnName("active");
            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");
            // The column name must match the view exactly, since EF Core writes these names
            // verbatim into generated SQL.
            builder.Property(e => e.Condition)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("condicion");
            // Duplicate and EliminateIntermediate, like the id columns, get no length or Unicode
            // setting, so their store types follow the CLR property types by convention.
            builder.Property(e => e.Duplicate).HasColumnName("duplicar");
            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");
            builder.Property(e => e.EliminateIntermediate).HasColumnName("eliminarIntermedias");
            // The creation date uses smalldatetime, which keeps only whole minutes, while the
            // modification date uses datetime with seconds and fractions.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");
            builder.Property(e => e.Form)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("formulario");
            builder.Property(e => e.FormCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("formulario_codigo");
            // The long column names pair a referenced record's label with its code, mirrored by
            // the two properties on the next lines. Each name and length must track the view's
            // definition.
            builder.Property(e => e.GenSettingAttributesSettingAttributes)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("gen_configuracionAtributos_configuracionAtributos");
            builder.Property(e => e.GenSettingAttributesSettingAttributesCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("gen_configuracionAtributos_configuracionAtributos_codigo");
            builder.Property(e => e.GenFormParentForm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("gen_formulario_padre_formulario");
            builder.Property(e => e.GenFormParentFormCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("gen_formulario_padre_formulario_codigo");
            // Id is a plain column here, and rows with repeated ids are returned as separate
            // entities.
            builder.Property(e => e.Id).HasColumnName("id");
            builder.Property(e => e.IdSettingAttributes).HasColumnName("id_configuracionAtributos");
            builder.Property(e => e.IdForm).HasColumnName("id_formulario");
            builder.Property(e => e.IdTableDestination).HasColumnName("id_tabla_destino");
            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");
            // The leading underscore is part of the view's column name and must stay. varchar(50)
            // is narrower than the other label columns, so longer values would not fit the
            // declared mapping.
            builder.Property(e => e.TablesDestinationTable)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("_tablas_destino_tabla");
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        }
    }
}
