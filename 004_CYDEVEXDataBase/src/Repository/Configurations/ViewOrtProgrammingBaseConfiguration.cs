/*
 * Maps the keyless read model ViewOrtProgrammingBase onto the database view
 * view_ort_programacion_base through Entity Framework Core's fluent API. The model builder calls
 * Configure when it builds the model, and every setting recorded there shapes the SQL that EF
 * generates when it queries this type. Each entity property is bound to a view column by explicit
 * name, and text columns are declared non-Unicode with a maximum length. Because the type has no
 * key, its rows are never change-tracked and cannot be inserted, updated or deleted through
 * SaveChanges.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    /// <summary>
    /// Holds no state of its own. It only records mapping rules on the builder it is given, so one
    /// instance can configure the model and be discarded.
    /// </summary>
    public class ViewOrtProgrammingBaseConfiguration : IEntityTypeConfiguration<ViewOrtProgrammingBase>
    {
        /// <summary>
        /// Runs once per model build, not once per query. A property left out here would still be
        /// mapped by convention, using its own name as the column name, which would fail against
        /// the view if no such column exists.
        /// </summary>
        public void Configure(EntityTypeBuilder<ViewOrtProgrammingBase> builder)
        {
            // HasNoKey lets EF read rows that have no unique identifier, and ToView makes queries
            // select from the view. Migrations do not try to create a table for a type mapped this
            // way.
            builder.HasNoKey().ToView("view_ort_programacion_base");

            // No column type is given, so the store type is inferred from the CLR type of Active.
            builder.Property(e => e.Active).HasColumnName("active");
            // The dots belong to a single column name. EF quotes the whole identifier, so they are
            // not read as schema or table separators.
            builder.Property(e => e.CatCatalogActivityCatalogActivity)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo.actividad_catalogo.actividad");
            builder.Property(e => e.CatCatalogActivityCatalogCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo_actividad_catalogo_codigo");
            builder.Property(e => e.CatCatalogActivityCodeInventory)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo_actividad_codigoInventario");
            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");
            builder.Property(e => e.Comment)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("comentario");
            // Cost gets its store type by convention from the property's CLR type, because no
            // precision or column type is set.
            builder.Property(e => e.Cost).HasColumnName("costo");
            // smalldatetime stores values only to the minute. Seconds in a filter parameter are
            // rounded before the comparison, so a value such as 10:15:40 matches 10:16.
            builder.Property(e => e.FromDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("desde_fh");
            builder.Property(e => e.DocDocumentDocument)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_documento");
            builder.Property(e => e.DocDocumentDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_documento_codigo");
            // No length is set, which suggests a numeric column, unlike the neighbouring text
            // fields.
            builder.Property(e => e.DocDocumentDocumentNumber).HasColumnName("doc_documento_documento_numero");
            builder.Property(e => e.DocDocumentIdentifier)
                .HasMaxLength(25)
                .IsUnicode(false)
                .HasColumnName("doc_documento_identificador");
            builder.Property(e => e.DocDocumentPrefix)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prefijo");
            builder.Property(e => e.DocSupportItemDocumentSupportItemDocument)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_soporteItemDocumento_soporteItemDocumento");
            builder.Property(e => e.DocSupportItemDocumentSupportItemDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_soporteItemDocumento_soporteItemDocumento_codigo");
            builder.Property(e => e.Duration).HasColumnName("duracion");
            // IsUnicode(false) together with HasMaxLength(50) yields varchar(50) parameters. This
            // keeps comparisons on the same type as the column and avoids implicit conversions.
            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");
            // Unlike the creation date, this column is datetime, so it keeps sub-second precision.
            // Keep the two types distinct when filtering or comparing them.
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");
            // Id is mapped as a plain column, not as a key. Rows that share an Id are all
            // returned, and none of them is identity-resolved.
            builder.Property(e => e.Id).HasColumnName("id");
            // This is another column name with an embedded dot, quoted as one identifier in the
            // same way as the catalog activity column.
            builder.Property(e => e.IdCatalogActivity).HasColumnName("id_catalogo.actividad");
            builder.Property(e => e.IdDocument).HasColumnName("id_documento");
            // The Id columns map to properties whose nullability follows the entity's CLR types. A
            // null in the view needs a nullable property, or materialization fails.
            builder.Property(e => e.IdReasonCancellation).HasColumnName("id_motivoCancelacion");
            builder.Property(e => e.IdProgramming).HasColumnName("id_programacion");
            builder.Property(e => e.IdProgrammingGroup).HasColumnName("id_programacion_grupo");
            builder.Property(e => e.IdReportTechnical).HasColumnName("id_reporteTecnico");
            builder.Property(e => e.IdSupportItemDocument).HasColumnName("id_soporteItemDocumento");
            builder.Property(e => e.IdTypeProgramming).HasColumnName("id_tipoProgramacion");
            builder.Property(e => e.IdUser).HasColumnName("id_usuario");
            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
            // Multiempresa is read as a varchar(300) text column and is not split or interpreted
            // here.
            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");
            builder.Property(e => e.OrtReasonCancellationReasonCancellation)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("ort_motivoCancelacion_motivoCancelacion");
            builder.Property(e => e.OrtReasonCancellationReasonCancellationCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("ort_motivoCancelacion_motivoCancelacion_codigo");
            builder.Property(e => e.OrtProgrammingGroupProgramming)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("ort_programacion_grupo_programacion");
            builder.Property(e => e.OrtProgrammingGroupProgrammingCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("ort_programacion_grupo_programacion_codigo");
            builder.Property(e => e.OrtProgrammingParentProgramming)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("ort_programacion_padre_programacion");
            builder.Property(e => e.OrtProgrammingParentProgrammingCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("ort_programacion_padre_programacion_codigo");
            builder.Property(e => e.OrtReportTechnicalNumber)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("ort_reporteTecnico_numero");
            builder.Property(e => e.OrtReportTechnicalReportTechnical)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("ort_reporteTecnico_reporteTecnico");
            builder.Property(e => e.OrtReportTechnicalReportTechnicalCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("ort_reporteTecnico_reporteTecnico_codigo");
            builder.Property(e => e.OrtTypeProgrammingTypeProgramming)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("ort_tipoProgramacion_tipoProgramacion");
            builder.Property(e => e.OrtTypeProgrammingTypeProgrammingCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("ort_tipoProgramacion_tipoProgramacion_codigo");
            builder.Property(e => e.Programming)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("programacion");
            builder.Property(e => e.ProgrammingCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("programacion_codigo");
            builder.Property(e => e.SegUserIdentification)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("seg_usuario_identificacion");
            builder.Property(e => e.SegUserUser)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("seg_usuario_usuario");
            builder.Property(e => e.SegUserUserCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("seg_usuario_usuario_codigo");
            // Uid has the widest text limit in the mapping, at 500 characters. A longer parameter
            // value would exceed the declared size.
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        }
    }
}
