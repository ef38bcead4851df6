/*
 * Exposes the database view view_doc_documento_opcionRespuesta_base to Entity Framework Core as
 * the keyless, read-only entity ViewDocDocumentOptionResponseBase. Configure binds the type to the
 * view and then maps each property to its column. Text columns are declared as non-Unicode with
 * fixed limits, and date columns get explicit SQL types.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
	/// <summary>
	/// Esta clase sirve para configurar los campos de la entidad ViewDocDocumentOptionResponseBase
	/// </summary>
	public class ViewDocDocumentOptionResponseBaseConfiguration : IEntityTypeConfiguration<ViewDocDocumentOptionResponseBase>
	{
		/// <summary>
		/// Este método se usa para construir el modelo de la base de datos.
		/// </summary>
		/// <param name="builder">Instancia tipo EntityTypeBuilder</param>
		public void Configure(EntityTypeBuilder<ViewDocDocumentOptionResponseBase> builder)
		{
			// Keyless and bound to a view: rows are returned untracked, SaveChanges cannot write
			// them, and migrations create no table for this name.
			builder.HasNoKey().ToView("view_doc_documento_opcionRespuesta_base");

			builder.Property(e => e.Active).HasColumnName("active");

			builder.Property(e => e.Cmm)
				.HasMaxLength(300)
				.IsUnicode(false)
				.HasColumnName("cmm");

			// The limits here repeat those used for the matching kinds of field in the expense
			// view. Text is 300 characters, codes are 100, identifiers 25 and prefixes 10. A value
			// longer than the declared length does not fit the mapped varchar type.
			builder.Property(e => e.DocDocumentDocument)
				.HasMaxLength(300)
				.IsUnicode(false)
				.HasColumnName("doc_documento_documento");

			builder.Property(e => e.DocDocumentDocumentCode)
				.HasMaxLength(100)
				.IsUnicode(false)
				.HasColumnName("doc_documento_documento_codigo");

			builder.Property(e => e.DocDocumentDocumentNumber).HasColumnName("doc_documento_documento_numero");

			builder.Property(e => e.DocDocumentIdentifier)
				.HasMaxLength(25)
				.IsUnicode(false)
				.HasColumnName("doc_documento_identificador");

			builder.Property(e => e.DocDocumentPrefix)
				.HasMaxLength(10)
				.IsUnicode(false)
				.HasColumnName("doc_documento_prefijo");

			builder.Property(e => e.DocOptionResponseOptionResponse)
				.HasMaxLength(300)
				.IsUnicode(false)
				.HasColumnName("doc_opcionRespuesta_opcionRespuesta");

			builder.Property(e => e.DocOptionResponseOptionResponseCode)
				.HasMaxLength(100)
				.IsUnicode(false)
				.HasColumnName("doc_opcionRespuesta_opcionRespuesta_codigo");

			builder.Property(e => e.DocQuestionQuestion)
				.HasMaxLength(300)
				.IsUnicode(false)
				.HasColumnName("doc_pregunta_pregunta");

			builder.Property(e => e.DocQuestionQuestionCode)
				.HasMaxLength(100)
				.IsUnicode(false)
				.HasColumnName("doc_pregunta_pregunta_codigo");

			builder.Property(e => e.DocumentOptionResponse)
				.HasMaxLength(300)
				.IsUnicode(false)
				.HasColumnName("documento_opcionRespuesta");

			builder.Property(e => e.Eid)
				.HasMaxLength(50)
				.IsUnicode(false)
				.HasColumnName("eid");

			// fechaCreacion is smalldatetime, precise only to the minute, while fechaModificacion
			// is datetime and keeps seconds.
			builder.Property(e => e.DateCreation)
				.HasColumnType("smalldatetime")
				.HasColumnName("fechaCreacion");

			builder.Property(e => e.DateModification)
				.HasColumnType("datetime")
				.HasColumnName("fechaModificacion");

			// Id is an ordinary column here, not a key, so EF does not use it to tell rows apart.
			builder.Property(e => e.Id).HasColumnName("id");

			builder.Property(e => e.IdDocument).HasColumnName("id_documento");

			builder.Property(e => e.IdOptionResponse).HasColumnName("id_opcionRespuesta");

			builder.Property(e => e.IdQuestion).HasColumnName("id_pregunta");

			builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");

			builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");

			// Like the other text columns, multiempresa maps to varchar(300), so its parameters
			// are sent as non-Unicode strings.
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
