/*
 * Maps the read-only entity ViewDocSubtypeDocumentBase onto the database view
 * view_doc_subtipoDocumento_base for Entity Framework Core. Configure is the only member: it
 * declares the entity keyless, binds it to the view, and pairs each C# property with the view's
 * column name. Some text columns also get a fixed length and non-Unicode storage. Two date
 * properties are pinned to specific SQL Server date types.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    /// <summary>
    /// Implementing IEntityTypeConfiguration keeps this mapping outside the DbContext, so the model
    /// builder can apply it on its own.
    /// </summary>
    public class ViewDocSubtypeDocumentBaseConfiguration : IEntityTypeConfiguration<ViewDocSubtypeDocumentBase>
    {
        public void Configure(EntityTypeBuilder<ViewDocSubtypeDocumentBase> builder)
        {
            // With HasNoKey, EF Core queries these rows but never tracks or saves them. ToView
            // tells migrations the object already exists as a view, so they never create a table
            // for it.
            builder
                .HasNoKey()
                .ToView("view_doc_subtipoDocumento_base");

            // Properties given only a column name keep EF Core's default store type for their CLR
            // type.
            builder.Property(e => e.Active).HasColumnName("active");

            builder.Property(e => e.FilesAttachmentsApp).HasColumnName("archivosAdjuntosApp");

            builder.Property(e => e.BlockDispatch).HasColumnName("bloquearDespacho");

            builder.Property(e => e.AmountAssistant).HasColumnName("cantidadAuxiliar");

            builder.Property(e => e.AddApplicant).HasColumnName("cargarSolicitante");

            builder.Property(e => e.CloseReq).HasColumnName("cerrarSol");

            // HasMaxLength(300) with IsUnicode(false) maps the column as varchar(300) rather than
            // nvarchar. Query parameters are then sized and typed to match.
            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");

            builder.Property(e => e.Consecutive).HasColumnName("consecutivo");

            builder.Property(e => e.DocTypeDocumentTypeDocument)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_tipoDocumento_tipoDocumento");

            builder.Property(e => e.DocTypeDocumentTypeDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_tipoDocumento_tipoDocumento_codigo");

            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");

            builder.Property(e => e.ExecuteReturn).HasColumnName("ejecutaDevolucion");

            // smalldatetime stores minute precision only, so any seconds in a value are rounded
            // when the view's column is read.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");

            // datetime keeps fractional seconds, unlike the smalldatetime creation date above.
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");

            // Id is an ordinary column here, not a key. Rows sharing an id are materialized as
            // separate objects, not merged.
            builder.Property(e => e.Id).HasColumnName("id");

            builder.Property(e => e.IdTypeDocument).HasColumnName("id_tipoDocumento");

            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");

            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");

            builder.Property(e => e.ShowPendingDocument).HasColumnName("mostrarPendienteDocumento");

            builder.Property(e => e.ShowValuesExecuted).HasColumnName("mostrarValoresEjecutados");

            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");

            builder.Property(e => e.Prefix)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("prefijo");

            builder.Property(e => e.SchedulePlanned).HasColumnName("programarPlaneadas");

            builder.Property(e => e.SubtypeDocument)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("subtipoDocumento");

            builder.Property(e => e.SubtypeDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("subtipoDocumento_codigo");

            builder.Property(e => e.TypePayment).HasColumnName("tipoCobro");

            // Uid allows 500 characters, the widest text column in this mapping.
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");

            builder.Property(e => e.ValUrgent).HasColumnName("valUrgente");

            builder.Property(e => e.SeeCenterCost).HasColumnName("verCentroCosto");

            builder.Property(e => e.SeeIncoterm).HasColumnName("verIncoterm");
        }
    }
}
