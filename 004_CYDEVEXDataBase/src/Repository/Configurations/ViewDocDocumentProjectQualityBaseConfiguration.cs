/*
 * Maps a keyless view that joins project documents with quality records onto the
 * ViewDocDocumentProjectQualityBase entity. EF Core calls Configure while it builds the model. The
 * method names the view, then maps each property to its column, adding length, non-Unicode and
 * date-type facets where needed. The pattern is the same as in the full document-project view
 * configuration, but here several column names carry joined table prefixes.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    /// <summary>
    /// Configuration entity for class ViewDocDocumentProjectQualityBase
    /// </summary>
    public class ViewDocDocumentProjectQualityBaseConfiguration : IEntityTypeConfiguration<ViewDocDocumentProjectQualityBase>
    {
        public void Configure(EntityTypeBuilder<ViewDocDocumentProjectQualityBase> builder)
        {
            // Keyless means the rows can be queried but not tracked or saved, and Id and
            // IdDocumentProject are not treated as keys.
            builder.HasNoKey();

            // Migrations ignore an entity mapped with ToView, so this view must be created outside
            // the model.
            builder.ToView("view_doc_documento_proyecto_calidad_base");

            builder.Property(e => e.Active).HasColumnName("active");

            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");

            builder.Property(e => e.DocDocumentProjectDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_proyecto_documento_codigo");

            builder.Property(e => e.DocDocumentProjectDocumentNumber).HasColumnName("doc_documento_proyecto_documento_numero");

            // This name contains two dots, and EF Core quotes it as a single identifier. Renaming
            // the view column without changing this string would make queries fail at run time.
            builder.Property(e => e.DocDocumentProjectDocumentProject)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento.proyecto_documento.proyecto");

            builder.Property(e => e.DocDocumentProjectIdentifier)
                .HasMaxLength(25)
                .IsUnicode(false)
                .HasColumnName("doc_documento_proyecto_identificador");

            builder.Property(e => e.DocDocumentProjectPrefix)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("doc_documento_proyecto_prefijo");

            // This is another dotted column name, kept whole for the same reason.
            builder.Property(e => e.DocumentProjectQuality)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("documento.proyecto_calidad");

            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");

            // Creation dates are smalldatetime, so parameters compared with them are rounded to
            // the minute. Modification dates below use datetime and keep seconds.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");

            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");

            builder.Property(e => e.Id).HasColumnName("id");

            builder.Property(e => e.IdQuality).HasColumnName("id_calidad");

            // This dotted id column is the only link to the document project row; no relationship
            // is configured, so any join has to be written by hand.
            builder.Property(e => e.IdDocumentProject).HasColumnName("id_documento.proyecto");

            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");

            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");

            // As with the other text columns, the length limit and IsUnicode(false) make this
            // column varchar(300) on SQL Server.
            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");

            builder.Property(e => e.ProQualityQuality)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("pro_calidad_calidad");

            builder.Property(e => e.ProQualityQualityCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("pro_calidad_calidad_codigo");

            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        }
    }
}
