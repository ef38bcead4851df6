/*
 * Maps the read-only entity ViewDocDocumentRequestFull onto a database view with EF Core's fluent
 * API. Each property gets a column name, and string and date properties also get length,
 * non-Unicode or date-type settings. EF Core calls Configure once while building the model, not on
 * each query. Column names are written as the view exposes them, so the C# names and the column
 * names do not line up word for word.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewDocDocumentRequestFullConfiguration : IEntityTypeConfiguration<ViewDocDocumentRequestFull>
    {
        public void Configure(EntityTypeBuilder<ViewDocDocumentRequestFull> builder)
        {
            // HasNoKey means EF Core does not track these rows, so they are read only and cannot
            // be saved back. Id is an ordinary column here, not a key. ToView makes queries read
            // from the view, and migrations leave it out, so the view must already exist in the
            // database.
            builder.HasNoKey().ToView("view_doc_documento_solicitud_full");

            builder.Property(e => e.Active).HasColumnName("active");
            // IsUnicode(false) with HasMaxLength gives varchar(50) on SQL Server, not nvarchar.
            // Query parameters are then typed to match the column, which avoids implicit
            // conversions against the view.
            builder.Property(e => e.Jobtitle).HasMaxLength(50).IsUnicode(false).HasColumnName("cargo");
            builder.Property(e => e.Cmm).HasMaxLength(300).IsUnicode(false).HasColumnName("cmm");
            builder.Property(e => e.Cost).HasColumnName("costo");
            builder.Property(e => e.CostPlanned).HasColumnName("costoPlaneado");
            builder.Property(e => e.Discount).HasColumnName("descuento");
            builder.Property(e => e.DiscountPlanned).HasColumnName("descuentoPlaneado");
            builder.Property(e => e.Address).HasMaxLength(300).IsUnicode(false).HasColumnName("direccion");
            builder.Property(e => e.DocumentCode).HasMaxLength(100).IsUnicode(false).HasColumnName("documento_codigo");
            builder.Property(e => e.DocumentNumber).HasColumnName("documento_numero");
            // The dot belongs to the column name. EF Core quotes identifiers, so
            // "documento.solicitud" is read as one column, not as a table and column pair.
            builder.Property(e => e.DocumentRequest).HasMaxLength(300).IsUnicode(false).HasColumnName("documento.solicitud");
            builder.Property(e => e.Eid).HasMaxLength(50).IsUnicode(false).HasColumnName("eid");
            builder.Property(e => e.Email).HasMaxLength(100).IsUnicode(false).HasColumnName("email");
            builder.Property(e => e.Fax).HasMaxLength(100).IsUnicode(false).HasColumnName("fax");
            // smalldatetime only stores minutes, with no seconds, and covers 1900 through 2079. A
            // DateTime of 10:15:40 therefore reads back from the view as 10:16.
            builder.Property(e => e.DateClosingDd).HasColumnType("smalldatetime").HasColumnName("fechaCierre_ff");
            builder.Property(e => e.DateCreation).HasColumnType("smalldatetime").HasColumnName("fechaCreacion");
            builder.Property(e => e.DateDh).HasColumnType("smalldatetime").HasColumnName("fecha_fh");
            builder.Property(e => e.DateLimitDh).HasColumnType("smalldatetime").HasColumnName("fechaLimite_fh");
            // This is the only column mapped as datetime rather than smalldatetime, so it keeps
            // sub-second precision.
            builder.Property(e => e.DateModification).HasColumnType("datetime").HasColumnName("fechaModificacion");
            builder.Property(e => e.DateSuggestedDh).HasColumnType("smalldatetime").HasColumnName("fechaSugerida_fh");
            // The view has a column named id, but with HasNoKey it is not used as a key. Two rows
            // with the same Id both come back as separate objects.
            builder.Property(e => e.Id).HasColumnName("id");
            builder.Property(e => e.IdDepartmentRequest).HasColumnName("id_departamentoSolicitud");
            builder.Property(e => e.IdDocument).HasColumnName("id_documento");
            builder.Property(e => e.IdEquipment).HasColumnName("id_equipo");
            builder.Property(e => e.IdStateTypeDocument).HasColumnName("id_estadoTipoDocumento");
            builder.Property(e => e.IdMediumRequest).HasColumnName("id_medioSolicitud");
            builder.Property(e => e.IdCurrency).HasColumnName("id_moneda");
            builder.Property(e => e.IdReasonstate).HasColumnName("id_motivoestado");
            builder.Property(e => e.IdPriorityDocument).HasColumnName("id_prioridadDocumento");
            builder.Property(e => e.IdSubtypeDocument).HasColumnName("id_subtipoDocumento");
            builder.Property(e => e.IdBranch).HasColumnName("id_sucursal");
            builder.Property(e => e.IdThirdClient).HasColumnName("id_tercero_cliente");
            builder.Property(e => e.IdThirdSupplier).HasColumnName("id_tercero_proveedor");
            builder.Property(e => e.IdUserAssigned).HasColumnName("id_usuario_asignado");
            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
            builder.Property(e => e.IdUserInUse).HasColumnName("id_usuario_enUso");
            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
            builder.Property(e => e.IdZone).HasColumnName("id_zona");
            builder.Property(e => e.Identifier).HasMaxLength(25).IsUnicode(false).HasColumnName("identificador");
            builder.Property(e => e.Iva).HasColumnName("iva");
            builder.Property(e => e.IvaPlanned).HasColumnName("ivaPlaneado");
            // 8000 is the largest fixed length varchar allows before varchar(max), so this maps to
            // varchar(8000).
            builder.Property(e => e.ReasonService).HasMaxLength(8000).IsUnicode(false).HasColumnName("motivoServicio");
            builder.Property(e => e.Prefix).HasMaxLength(10).IsUnicode(false).HasColumnName("prefijo");
            builder.Property(e => e.Costeffectiveness).HasColumnName("rentabilidad");
            builder.Property(e => e.Applicant).HasMaxLength(100).IsUnicode(false).HasColumnName("solicitante");
            builder.Property(e => e.SolutionTelephone).HasColumnName("solucionTelefonica");
            builder.Property(e => e.Subtotal).HasColumnName("subtotal");
            builder.Property(e => e.SubtotalPlanned).HasColumnName("subtotalPlaneado");
            builder.Property(e => e.Phone).HasMaxLength(100).IsUnicode(false).HasColumnName("telefono");
            builder.Property(e => e.Total).HasColumnName("total");
            builder.Property(e => e.TotalPlanned).HasColumnName("totalPlaneado");
            builder.Property(e => e.Trm).HasColumnName("trm");
            // Every string mapping in this method is non-Unicode. Text from the view arrives
            // already limited to the characters its varchar columns can hold.
            builder.Property(e => e.Uid).HasMaxLength(500).IsUnicode(false).HasColumnName("uid");
        }
    }
}
