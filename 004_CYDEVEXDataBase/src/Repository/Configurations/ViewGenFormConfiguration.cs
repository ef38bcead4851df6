/*
 * Exposes the database view view_gen_formulario as a keyless, read-only entity for Entity
 * Framework Core queries. Its columns fall into groups by prefix: the form's own fields,
 * gen_configuracionAtributos_ fields, gen_formulario_padre_ fields and _tablas_destino_ fields.
 * Each group is mapped to its own properties with explicit names, lengths and SQL types. The
 * parent group repeats the form's own columns (cmm, condicion, duplicar, eliminarIntermedias,
 * formulario, codigo and ids) under its prefix.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewGenFormConfiguration : IEntityTypeConfiguration<ViewGenForm>
{
    public void Configure(EntityTypeBuilder<ViewGenForm> builder)
    {
        // No key is defined, so rows come back untracked and cannot be saved through the context.
        // Queries select from the view, and migrations leave it alone.
        builder.HasNoKey().ToView("view_gen_formulario");

        builder.Property(e => e.Active).HasColumnName("active");
        // IsUnicode(false) with a length makes string parameters in queries varchar(300), matching
        // the column type when filtering on cmm.
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.Condition)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("condicion");
        builder.Property(e => e.Duplicate).HasColumnName("duplicar");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        builder.Property(e => e.EliminateIntermediate).HasColumnName("eliminarIntermedias");
        // smalldatetime keeps minute precision only, unlike the datetime modification column that
        // follows.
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
        builder.Property(e => e.GenSettingAttributesCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("gen_configuracionAtributos_cmm");
        builder.Property(e => e.GenSettingAttributesSettingAttributes)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("gen_configuracionAtributos_configuracionAtributos");
        builder.Property(e => e.GenSettingAttributesSettingAttributesCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("gen_configuracionAtributos_configuracionAtributos_codigo");
        builder.Property(e => e.GenSettingAttributesIdTableRelationship).HasColumnName("gen_configuracionAtributos_id_tabla_relacion");
        builder.Property(e => e.GenSettingAttributesIdTableResult).HasColumnName("gen_configuracionAtributos_id_tabla_resultado");
        // The gen_formulario_padre_ properties use the same lengths as the form's own fields (300
        // for cmm, condicion and formulario, 100 for the code), so both sets compare with
        // identical parameter types.
        builder.Property(e => e.GenFormParentCmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("gen_formulario_padre_cmm");
        builder.Property(e => e.GenFormParentCondition)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("gen_formulario_padre_condicion");
        builder.Property(e => e.GenFormParentDuplicate).HasColumnName("gen_formulario_padre_duplicar");
        builder.Property(e => e.GenFormParentEliminateIntermediate).HasColumnName("gen_formulario_padre_eliminarIntermedias");
        builder.Property(e => e.GenFormParentForm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("gen_formulario_padre_formulario");
        builder.Property(e => e.GenFormParentFormCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("gen_formulario_padre_formulario_codigo");
        builder.Property(e => e.GenFormParentIdSettingAttributes).HasColumnName("gen_formulario_padre_id_configuracionAtributos");
        builder.Property(e => e.GenFormParentIdForm).HasColumnName("gen_formulario_padre_id_formulario");
        builder.Property(e => e.GenFormParentIdTableDestination).HasColumnName("gen_formulario_padre_id_tabla_destino");
        // Id and the id_ columns below are plain properties; nothing in this mapping enforces
        // uniqueness or defines relationships between them.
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
        // The leading underscore is part of the real column name and must be kept exactly for the
        // view to resolve it.
        builder.Property(e => e.TablesDestinationIdTableParent).HasColumnName("_tablas_destino_id_tabla_padre");
        builder.Property(e => e.TablesDestinationTable)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("_tablas_destino_tabla");
        // uid allows up to 500 non-Unicode characters, longer than eid's 50.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
