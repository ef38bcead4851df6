/*
 * Maps the ViewDocDocumentCommentBase entity onto a read-only database view for Entity Framework
 * Core, binding each property to its column name in the view. String properties get a maximum
 * length and non-Unicode storage. Date properties get an explicit SQL Server date type. The
 * remaining properties take their column type from the property's CLR type.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    /// <summary>
    /// Applied to the model builder when the model is built; the class holds no state of its own.
    /// </summary>
    public class ViewDocDocumentCommentBaseConfiguration : IEntityTypeConfiguration<ViewDocDocumentCommentBase>
    {
        /// <summary>
        /// Every mapping is a separate call on the same builder, so the order of the property calls
        /// has no effect. A property left out here is still mapped by convention to a column named
        /// after the property.
        /// </summary>
        public void Configure(EntityTypeBuilder<ViewDocDocumentCommentBase> builder)
        {
            // A keyless entity is only ever queried, never change-tracked, so SaveChanges cannot
            // insert, update or delete these rows. Mapping it with ToView keeps migrations from
            // trying to create a table for it.
            builder
                .HasNoKey()
                .ToView("view_doc_documentoComentario_base");

            builder.Property(e => e.Active).HasColumnName("active");

            builder.Property(e => e.Closed).HasColumnName("cerrada");

            // HasMaxLength with IsUnicode(false) makes this varchar(300) on SQL Server. Query
            // parameters compared against the column are then sized and typed to match it.
            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");

            // 8000 is the largest varchar length SQL Server allows before varchar(max), so this is
            // the widest bounded column in the view.
            builder.Property(e => e.Comment)
                .HasMaxLength(8000)
                .IsUnicode(false)
                .HasColumnName("comentario");

            builder.Property(e => e.WithResponse).HasColumnName("conRespuesta");

            builder.Property(e => e.DocDocumentCommentParentDocumentComment)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documentoComentario_padre_documentoComentario");

            builder.Property(e => e.DocDocumentCommentParentDocumentCommentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documentoComentario_padre_documentoComentario_codigo");

            builder.Property(e => e.DocDocumentDocument)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_documento");

            builder.Property(e => e.DocDocumentDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_documento_codigo");

            // No length or column type is given, so the store type comes from the property's CLR
            // type.
            builder.Property(e => e.DocDocumentDocumentNumber).HasColumnName("doc_documento_documento_numero");

            builder.Property(e => e.DocDocumentIdentifier)
                .HasMaxLength(25)
                .IsUnicode(false)
                .HasColumnName("doc_documento_identificador");

            builder.Property(e => e.DocDocumentPrefix)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prefijo");

            builder.Property(e => e.DocTaskTask)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_tarea_tarea");

            builder.Property(e => e.DocTaskTaskCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_tarea_tarea_codigo");

            builder.Property(e => e.DocumentComment)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("documentoComentario");

            builder.Property(e => e.DocumentCommentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("documentoComentario_codigo");

            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");

            // smalldatetime stores whole minutes and rounds the seconds: 10:15:29 reads back as
            // 10:15, while 10:15:30 reads back as 10:16. Its range is 1900-01-01 to 2079-06-06.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");

            // Unlike the other four dates, this one is datetime, which keeps seconds with roughly
            // 3.33 ms precision. It can therefore order edits that fall within the same minute.
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");

            builder.Property(e => e.DateOrder)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaOrden");

            builder.Property(e => e.DateOriginal)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaOriginal");

            builder.Property(e => e.DateRememberDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaRecordar_fh");

            builder.Property(e => e.Finalized).HasColumnName("finalizado");

            // Despite its name, Id is not a key here because of HasNoKey. Two rows with the same
            // id are materialized as two separate, untracked instances.
            builder.Property(e => e.Id).HasColumnName("id");

            builder.Property(e => e.IdContact).HasColumnName("id_contacto");

            builder.Property(e => e.IdDocument).HasColumnName("id_documento");

            builder.Property(e => e.IdDocumentComment).HasColumnName("id_documentoComentario");

            builder.Property(e => e.IdReportTechnical).HasColumnName("id_reporteTecnico");

            builder.Property(e => e.IdTask).HasColumnName("id_tarea");

            builder.Property(e => e.IdUser).HasColumnName("id_usuario");

            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");

            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");

            builder.Property(e => e.IdUserOriginal).HasColumnName("id_usuarioOriginal");

            // Same varchar(300) pattern as the other descriptive text columns. The code-style
            // columns use varchar(100).
            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");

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

            builder.Property(e => e.Remember).HasColumnName("recordar");

            builder.Property(e => e.Relevant).HasColumnName("relevante");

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

            builder.Property(e => e.TerContactContact)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("ter_contacto_contacto");

            builder.Property(e => e.TerContactContactCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("ter_contacto_contacto_codigo");

            // At 500 characters, this is the longest bounded column after the comment text.
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        }
    }
}
