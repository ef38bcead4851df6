/*
 * Maps the ViewEquDetailPayRentalBase entity onto the database view
 * view_equ_detallePagoAlquiler_base for Entity Framework Core, binding each property to its view
 * column and, for text, date and money fields, to a store type. EF Core calls Configure while
 * building the model, and the mapping only shapes queries: keyless entities are read-only and are
 * not change-tracked.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations;
public class ViewEquDetailPayRentalBaseConfiguration : IEntityTypeConfiguration<ViewEquDetailPayRentalBase>
{ 
	public void Configure(EntityTypeBuilder<ViewEquDetailPayRentalBase> builder)
	{
		// HasNoKey is needed because the Id property would otherwise become the primary key by
		// convention; without a key, rows that repeat an Id are still read as separate results.
		builder.HasNoKey().ToView("view_equ_detallePagoAlquiler_base");

		builder.Property(e => e.Active).HasColumnName("active");
		// Text columns give a length and IsUnicode(false), so SQL Server parameters compared
		// against them are sent as varchar(n) rather than nvarchar. This matches the view's
		// columns and avoids implicit conversions in filters.
		builder.Property(e => e.Cmm)
			.HasMaxLength(300)
			.IsUnicode(false)
			.HasColumnName("cmm");
		builder.Property(e => e.DetailPayRental)
			.HasMaxLength(300)
			.IsUnicode(false)
			.HasColumnName("detallePagoAlquiler");
		builder.Property(e => e.DetailPayRentalCode)
			.HasMaxLength(100)
			.IsUnicode(false)
			.HasColumnName("detallePagoAlquiler_codigo");
		builder.Property(e => e.DocDocumentDocument)
			.HasMaxLength(300)
			.IsUnicode(false)
			.HasColumnName("doc_documento_documento");
		builder.Property(e => e.DocDocumentDocumentCode)
			.HasMaxLength(100)
			.IsUnicode(false)
			.HasColumnName("doc_documento_documento_codigo");
		// Properties with no length or column type, such as this number, use the provider's
		// default store type for their CLR type.
		builder.Property(e => e.DocDocumentDocumentNumber).HasColumnName("doc_documento_documento_numero");
		builder.Property(e => e.DocDocumentIdentifier)
			.HasMaxLength(25)
			.IsUnicode(false)
			.HasColumnName("doc_documento_identificador");
		builder.Property(e => e.DocDocumentPrefix)
			.HasMaxLength(10)
			.IsUnicode(false)
			.HasColumnName("doc_documento_prefijo");
		builder.Property(e => e.DocItemDocumentItemDocument)
			.HasMaxLength(300)
			.IsUnicode(false)
			.HasColumnName("doc_itemDocumento_itemDocumento");
		builder.Property(e => e.DocItemDocumentItemDocumentCode)
			.HasMaxLength(100)
			.IsUnicode(false)
			.HasColumnName("doc_itemDocumento_itemDocumento_codigo");
		builder.Property(e => e.Eid)
			.HasMaxLength(50)
			.IsUnicode(false)
			.HasColumnName("eid");
		builder.Property(e => e.EquEquipmentEquipment)
			.HasMaxLength(300)
			.IsUnicode(false)
			.HasColumnName("equ_equipo_equipo");
		builder.Property(e => e.EquEquipmentEquipmentCode)
			.HasMaxLength(100)
			.IsUnicode(false)
			.HasColumnName("equ_equipo_equipo_codigo");
		builder.Property(e => e.EquEquipmentEquipmentSerial)
			.HasMaxLength(100)
			.IsUnicode(false)
			.HasColumnName("equ_equipo_equipo_serial");
		builder.Property(e => e.EquPayRentalPayRental)
			.HasMaxLength(300)
			.IsUnicode(false)
			.HasColumnName("equ_pagoAlquiler_pagoAlquiler");
		builder.Property(e => e.EquPayRentalPayRentalCode)
			.HasMaxLength(100)
			.IsUnicode(false)
			.HasColumnName("equ_pagoAlquiler_pagoAlquiler_codigo");
		builder.Property(e => e.Invoiced).HasColumnName("facturado");
		// The smalldatetime columns keep only minute precision. DateModification alone is
		// datetime, so it keeps finer time values.
		builder.Property(e => e.DateCreation)
			.HasColumnType("smalldatetime")
			.HasColumnName("fechaCreacion");
		builder.Property(e => e.DateEndDd)
			.HasColumnType("smalldatetime")
			.HasColumnName("fechaFin_ff");
		builder.Property(e => e.DateInitialDd)
			.HasColumnType("smalldatetime")
			.HasColumnName("fechaInicial_ff");
		builder.Property(e => e.DateModification)
			.HasColumnType("datetime")
			.HasColumnName("fechaModificacion");
		builder.Property(e => e.Horometer).HasColumnName("horometro");
		builder.Property(e => e.Id).HasColumnName("id");
		builder.Property(e => e.IdDocument).HasColumnName("id_documento");
		builder.Property(e => e.IdEquipment).HasColumnName("id_equipo");
		builder.Property(e => e.IdItemDocument).HasColumnName("id_itemDocumento");
		builder.Property(e => e.IdPayRental).HasColumnName("id_pagoAlquiler");
		builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
		builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
		builder.Property(e => e.Multicompany)
			.HasMaxLength(300)
			.IsUnicode(false)
			.HasColumnName("multiempresa");
		builder.Property(e => e.Uid)
			.HasMaxLength(500)
			.IsUnicode(false)
			.HasColumnName("uid");
		// Value is read as money, which holds four decimal places. ValuePenaltyfee below sets no
		// column type, so it uses the provider default for its CLR type.
		builder.Property(e => e.Value)
			.HasColumnType("money")
			.HasColumnName("valor");
		builder.Property(e => e.ValuePenaltyfee).HasColumnName("valorMulta");
	}
}
