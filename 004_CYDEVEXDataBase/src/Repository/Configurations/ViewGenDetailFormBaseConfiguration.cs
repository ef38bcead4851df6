/*
 * Maps ViewGenDetailFormBase onto the view view_gen_detalleFormulario_base as a keyless,
 * query-only entity. Once this configuration is applied to the ModelBuilder, EF Core runs
 * Configure while building the model. Besides its own columns, the view exposes several id_
 * columns, each paired with text and _codigo columns whose names carry the same prefixes. Every
 * text column is capped in length, and most are non-Unicode; the Default and ExpressionRegular
 * columns are the exceptions to that pattern.
 */
using CYDEVEX.DataBase.Repository.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewGenDetailFormBaseConfiguration : IEntityTypeConfiguration<ViewGenDetailFormBase>
    {
        public void Configure(EntityTypeBuilder<ViewGenDetailFormBase> builder)
        {
            // Keyless, so EF Core neither tracks these rows nor lets SaveChanges write them, and
            // Id below is an ordinary column.
            builder.HasNoKey();

            // The view must already exist, because migrations skip views mapped with ToView.
            builder.ToView("view_gen_detalleFormulario_base");

            builder.Property(e => e.Active).HasColumnName("active");

            // The largest limit in this mapping: varchar(900) on SQL Server.
            builder.Property(e => e.CatAttributeAttribute)
                .IsUnicode(false)
                .HasMaxLength(900)
                .HasColumnName("cat_atributo_atributo");

            builder.Property(e => e.CatAttributeAttributeCode)
                .IsUnicode(false)
                .HasMaxLength(100)
                .HasColumnName("cat_atributo_atributo_codigo");

            builder.Property(e => e.Cmm)
                .IsUnicode(false)
                .HasMaxLength(300)
                .HasColumnName("cmm");

            // The column name begins with an underscore and must be matched exactly, since it is
            // not derived from the property name.
            builder.Property(e => e.ColumnsColumn)
                .IsUnicode(false)
                .HasMaxLength(50)
                .HasColumnName("_columnas_columna");

            builder.Property(e => e.Condition)
                .IsUnicode(false)
                .HasMaxLength(300)
                .HasColumnName("condicion");

            // IsUnicode(false) is not set here, so for a string property the provider default
            // applies: nvarchar(200) on SQL Server, unlike the varchar columns around it.
            builder.Property(e => e.Default)
                .HasMaxLength(200)
                .HasColumnName("defecto");

            builder.Property(e => e.DetailForm)
                .IsUnicode(false)
                .HasMaxLength(300)
                .HasColumnName("detalleFormulario");

            builder.Property(e => e.DetailFormCode)
                .IsUnicode(false)
                .HasMaxLength(100)
                .HasColumnName("detalleFormulario_codigo");

            builder.Property(e => e.Eid)
                .IsUnicode(false)
                .HasMaxLength(50)
                .HasColumnName("eid");

            builder.Property(e => e.IsMandatory).HasColumnName("esObligatorio");

            // Neither a length nor a Unicode setting is given, so the provider's defaults for the
            // property's CLR type decide the column type.
            builder.Property(e => e.ExpressionRegular)
                .HasColumnName("expresionRegular");

            // smalldatetime rounds to the minute, so 09:30:40 becomes 09:31, while the
            // modification date below uses datetime and keeps sub-second parts.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");

            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");

            builder.Property(e => e.GenFormForm)
                .IsUnicode(false)
                .HasMaxLength(300)
                .HasColumnName("gen_formulario_formulario");

            builder.Property(e => e.GenFormFormCode)
                .IsUnicode(false)
                .HasMaxLength(100)
                .HasColumnName("gen_formulario_formulario_codigo");

            builder.Property(e => e.GenSectionFormSectionForm)
                .IsUnicode(false)
                .HasMaxLength(300)
                .HasColumnName("gen_seccionFormulario_seccionFormulario");

            builder.Property(e => e.GenSectionFormSectionFormCode)
                .IsUnicode(false)
                .HasMaxLength(100)
                .HasColumnName("gen_seccionFormulario_seccionFormulario_codigo");

            // Id is not a key here, so queries returning duplicate ids yield separate, untracked
            // instances.
            builder.Property(e => e.Id).HasColumnName("id");

            builder.Property(e => e.IdAttribute).HasColumnName("id_atributo");

            builder.Property(e => e.IdColumn).HasColumnName("id_columna");

            builder.Property(e => e.IdForm).HasColumnName("id_formulario");

            builder.Property(e => e.IdSectionForm).HasColumnName("id_seccionFormulario");

            builder.Property(e => e.IdTypeData).HasColumnName("id_tipoDato");

            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");

            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");

            builder.Property(e => e.ShowInGrid).HasColumnName("mostrarEnGrilla");

            builder.Property(e => e.Multicompany)
                .IsUnicode(false)
                .HasMaxLength(300)
                .HasColumnName("multiempresa");

            builder.Property(e => e.Order).HasColumnName("orden");

            builder.Property(e => e.TypeDataTypeData)
                .IsUnicode(false)
                .HasMaxLength(100)
                .HasColumnName("tipoDato_tipoDato");

            builder.Property(e => e.TypeDataTypeDataCode)
                .IsUnicode(false)
                .HasMaxLength(50)
                .HasColumnName("tipoDato_tipoDato_codigo");

            // The uid column allows up to 500 non-Unicode characters, second only to the
            // 900-character attribute column.
            builder.Property(e => e.Uid)
                .IsUnicode(false)
                .HasMaxLength(500)
                .HasColumnName("uid");
        }
    }
}
