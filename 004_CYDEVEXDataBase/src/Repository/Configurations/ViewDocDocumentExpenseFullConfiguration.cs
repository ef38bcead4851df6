/*
 * Exposes the database view view_doc_documento_gasto_full to Entity Framework Core as the
 * read-only entity ViewDocDocumentExpenseFull. When the model is built, Configure first marks the
 * type as keyless and binds it to the view, then maps each property to its column. It also sets
 * length, non-Unicode storage or date column type where the CLR type alone would not describe the
 * view's column.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
	/// <summary>
	/// Esta clase sirve para configurar los campos de la entidad ViewDocDocumentExpenseFull
	/// </summary>
	public class ViewDocDocumentExpenseFullConfiguration : IEntityTypeConfiguration<ViewDocDocumentExpenseFull>
	{
		/// <summary>
		/// Este método se usa para construir el modelo de la base de datos.
		/// </summary>
		/// <param name="builder">Instancia tipo EntityTypeBuilder</param>
		public void Configure(EntityTypeBuilder<ViewDocDocumentExpenseFull> builder)
		{
			// HasNoKey overrides the convention that would make Id the primary key, so query
			// results are never tracked and SaveChanges cannot insert, update or delete them.
			// ToView makes EF read from the view, and migrations create no table for it.
			builder.HasNoKey().ToView("view_doc_documento_gasto_full");

			builder.Property(e => e.Active).HasColumnName("active");

			// HasMaxLength with IsUnicode(false) maps the property to a varchar(300) column, so
			// string parameters compared against it are sent as non-Unicode with that length
			// rather than nvarchar.
			builder.Property(e => e.Cmm)
				.HasMaxLength(300)
				.IsUnicode(false)
				.HasColumnName("cmm");

			// 8000 is the largest length a varchar column can declare without using max.
			builder.Property(e => e.Concept)
				.HasMaxLength(8000)
				.IsUnicode(false)
				.HasColumnName("concepto");

			builder.Property(e => e.Consigned).HasColumnName("consignado");

			builder.Property(e => e.Cost).HasColumnName("costo");

			builder.Property(e => e.CostPlanned).HasColumnName("costoPlaneado");

			builder.Property(e => e.Discount).HasColumnName("descuento");

			builder.Property(e => e.DiscountPlanned).HasColumnName("descuentoPlaneado");

			builder.Property(e => e.Days).HasColumnName("dias");

			builder.Property(e => e.DocumentCode)
				.HasMaxLength(100)
				.IsUnicode(false)
				.HasColumnName("documento_codigo");

			// EF quotes column identifiers in the SQL it generates, so the dot here is read as
			// part of the column name and not as a separator between a table and a column.
			builder.Property(e => e.DocumentExpense)
				.HasMaxLength(300)
				.IsUnicode(false)
				.HasColumnName("documento.gasto");

			builder.Property(e => e.DocumentNumber).HasColumnName("documento_numero");

			builder.Property(e => e.Eid)
				.HasMaxLength(50)
				.IsUnicode(false)
				.HasColumnName("eid");

			// smalldatetime keeps values only to the minute and only between 1900-01-01 and
			// 2079-06-06, so times read from these columns never carry seconds.
			builder.Property(e => e.DateClosingDd)
				.HasColumnType("smalldatetime")
				.HasColumnName("fechaCierre_ff");

			builder.Property(e => e.DateCreation)
				.HasColumnType("smalldatetime")
				.HasColumnName("fechaCreacion");

			builder.Property(e => e.DateDd)
				.HasColumnType("smalldatetime")
				.HasColumnName("fecha_ff");

			builder.Property(e => e.DateDh)
				.HasColumnType("smalldatetime")
				.HasColumnName("fecha_fh");

			builder.Property(e => e.DateLimitDh)
				.HasColumnType("smalldatetime")
				.HasColumnName("fechaLimite_fh");

			// Unlike the other dates, fechaModificacion is datetime, so it keeps seconds and
			// fractions of a second, rounded to about 3 ms.
			builder.Property(e => e.DateModification)
				.HasColumnType("datetime")
				.HasColumnName("fechaModificacion");

			builder.Property(e => e.DateSuggestedDh)
				.HasColumnType("smalldatetime")
				.HasColumnName("fechaSugerida_fh");

			// Id is mapped as a plain column only, because of HasNoKey, so two rows with the same
			// Id are both materialised and not merged.
			builder.Property(e => e.Id).HasColumnName("id");

			builder.Property(e => e.IdDocument).HasColumnName("id_documento");

			builder.Property(e => e.IdStateTypeDocument).HasColumnName("id_estadoTipoDocumento");
			
			builder.Property(e => e.IdCurrency).HasColumnName("id_moneda");

			builder.Property(e => e.IdReasonstate).HasColumnName("id_motivoestado");

			builder.Property(e => e.IdPriorityDocument).HasColumnName("id_prioridadDocumento");

			builder.Property(e => e.IdSubtypeDocument).HasColumnName("id_subtipoDocumento");

			builder.Property(e => e.IdThirdClient).HasColumnName("id_tercero_cliente");

			builder.Property(e => e.IdThirdSupplier).HasColumnName("id_tercero_proveedor");

			builder.Property(e => e.IdUserAssigned).HasColumnName("id_usuario_asignado");

			builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");

			builder.Property(e => e.IdUserInUse).HasColumnName("id_usuario_enUso");

			builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");

			builder.Property(e => e.IdUserApplicant).HasColumnName("id_usuario_solicitante");

			builder.Property(e => e.Identifier)
				.HasMaxLength(25)
				.IsUnicode(false)
				.HasColumnName("identificador");

			builder.Property(e => e.Iva).HasColumnName("iva");

			builder.Property(e => e.IvaPlanned).HasColumnName("ivaPlaneado");

			builder.Property(e => e.Prefix)
				.HasMaxLength(10)
				.IsUnicode(false)
				.HasColumnName("prefijo");

			builder.Property(e => e.Costeffectiveness).HasColumnName("rentabilidad");

			builder.Property(e => e.Subtotal).HasColumnName("subtotal");

			builder.Property(e => e.SubtotalPlanned).HasColumnName("subtotalPlaneado");

			builder.Property(e => e.Total).HasColumnName("total");

			builder.Property(e => e.TotalPlanned).HasColumnName("totalPlaneado");

			builder.Property(e => e.Trm).HasColumnName("trm");

			builder.Property(e => e.Uid)
				.HasMaxLength(500)
				.IsUnicode(false)
				.HasColumnName("uid");
        }
	}
}
