/*
 * Maps a read-only entity onto the database view view_seg_perfil_subtipoDocumento, whose columns
 * carry profile fields (seg_perfil prefix) beside document-subtype fields (doc_subtipoDocumento
 * prefix). EF Core calls Configure while building the model. It first marks the row as keyless and
 * binds it to the view, then gives every property an explicit column name, and text columns also
 * get a maximum length and non-Unicode storage. The last step passes the same builder to a partial
 * hook, so another part of this partial class can adjust the mapping after these settings.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;

public partial class ViewSegProfileSubtypeDocumentConfiguration : IEntityTypeConfiguration<ViewSegProfileSubtypeDocument>
{
    /// <summary>
    /// Each property is named explicitly because the view's column names differ from the C#
    /// property names, so EF Core's convention of using the property name would not match them.
    /// </summary>
    public void Configure(EntityTypeBuilder<ViewSegProfileSubtypeDocument> builder)
    {
        // HasNoKey makes EF Core treat the rows as keyless. Query results are never change-tracked
        // and cannot be inserted, updated or deleted through SaveChanges. ToView means migrations
        // do not try to create a table for this entity.
        builder.HasNoKey().ToView("view_seg_perfil_subtipoDocumento");

        // Properties with no HasColumnType or length settings keep the default column type for
        // their CLR type, so the property's C# type decides how the column is read.
        builder.Property(e => e.Active).HasColumnName("active");
        // IsUnicode(false) declares a non-Unicode column, which is varchar rather than nvarchar on
        // SQL Server. HasMaxLength(300) gives its size, and EF Core uses these facets when it
        // types query parameters compared against this column.
        builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");
        builder.Property(e => e.DocSubtypeDocumentFilesAttachmentsApp).HasColumnName("doc_subtipoDocumento_archivosAdjuntosApp");
        builder.Property(e => e.DocSubtypeDocumentBlockDispatch).HasColumnName("doc_subtipoDocumento_bloquearDespacho");
        builder.Property(e => e.DocSubtypeDocumentAmountAssistant).HasColumnName("doc_subtipoDocumento_cantidadAuxiliar");
        builder.Property(e => e.DocSubtypeDocumentAddApplicant).HasColumnName("doc_subtipoDocumento_cargarSolicitante");
        builder.Property(e => e.DocSubtypeDocumentCloseReq).HasColumnName("doc_subtipoDocumento_cerrarSol");
        builder.Property(e => e.DocSubtypeDocumentCmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_subtipoDocumento_cmm");
        builder.Property(e => e.DocSubtypeDocumentConsecutive).HasColumnName("doc_subtipoDocumento_consecutivo");
        builder.Property(e => e.DocSubtypeDocumentExecuteReturn).HasColumnName("doc_subtipoDocumento_ejecutaDevolucion");
        builder.Property(e => e.DocSubtypeDocumentIdTypeDocument).HasColumnName("doc_subtipoDocumento_id_tipoDocumento");
        builder.Property(e => e.DocSubtypeDocumentShowPendingDocument).HasColumnName("doc_subtipoDocumento_mostrarPendienteDocumento");
        builder.Property(e => e.DocSubtypeDocumentShowValuesExecuted).HasColumnName("doc_subtipoDocumento_mostrarValoresEjecutados");
        // At 10 characters, the prefix is the narrowest text column in this view; HasMaxLength
        // only describes the column and does not shorten values that are read back.
        builder.Property(e => e.DocSubtypeDocumentPrefix)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("doc_subtipoDocumento_prefijo");
        builder.Property(e => e.DocSubtypeDocumentSchedulePlanned).HasColumnName("doc_subtipoDocumento_programarPlaneadas");
        builder.Property(e => e.DocSubtypeDocumentSubtypeDocument)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_subtipoDocumento_subtipoDocumento");
        builder.Property(e => e.DocSubtypeDocumentSubtypeDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_subtipoDocumento_subtipoDocumento_codigo");
        builder.Property(e => e.DocSubtypeDocumentTypePayment).HasColumnName("doc_subtipoDocumento_tipoCobro");
        builder.Property(e => e.DocSubtypeDocumentValUrgent).HasColumnName("doc_subtipoDocumento_valUrgente");
        builder.Property(e => e.DocSubtypeDocumentSeeCenterCost).HasColumnName("doc_subtipoDocumento_verCentroCosto");
        builder.Property(e => e.DocSubtypeDocumentSeeIncoterm).HasColumnName("doc_subtipoDocumento_verIncoterm");
        builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");
        // smalldatetime stores whole minutes and covers 1900 to 2079, while the modification
        // column below uses datetime. Creation times therefore come back with seconds set to zero,
        // for example 10:15:42 stored as 10:16.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        // Id is mapped as an ordinary column only. Because the entity has no key, rows with the
        // same id are not merged and each one becomes its own untracked object.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdProfile).HasColumnName("id_perfil");
        builder.Property(e => e.IdSubtypeDocument).HasColumnName("id_subtipoDocumento");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");
        builder.Property(e => e.ProfileSubtypeDocument)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("perfil_subtipoDocumento");
        builder.Property(e => e.SegProfileCmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("seg_perfil_cmm");
        builder.Property(e => e.SegProfileDescription)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("seg_perfil_descripcion");
        builder.Property(e => e.SegProfileShowButtons).HasColumnName("seg_perfil_mostrarBotones");
        builder.Property(e => e.SegProfileForClient).HasColumnName("seg_perfil_paraCliente");
        builder.Property(e => e.SegProfileForSupplier).HasColumnName("seg_perfil_paraProveedor");
        builder.Property(e => e.SegProfileProfile)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("seg_perfil_perfil");
        builder.Property(e => e.SegProfileProfileCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("seg_perfil_perfil_codigo");
        builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");

        // Runs after every mapping above, so an implementation can override any of them. If no
        // part of this partial class implements the method, the call does nothing.
        OnConfigurationPartial(builder);
    }

    partial void OnConfigurationPartial(EntityTypeBuilder<ViewSegProfileSubtypeDocument> builder);
}
