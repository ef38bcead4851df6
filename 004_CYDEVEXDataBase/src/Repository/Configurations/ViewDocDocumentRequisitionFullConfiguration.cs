/*
 * Maps the keyless entity ViewDocDocumentRequisitionFull onto the database view
 * view_doc_documento_requisicion_full. It gives each property its column name and, for text and
 * date columns, the store type. EF Core runs Configure while building the model once this
 * configuration is applied to it. A keyless type is never tracked and cannot be saved, so this
 * entity only gives read-only query access. Amounts and ids keep the store type EF infers from
 * each property's CLR type.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewDocDocumentRequisitionFullConfiguration : IEntityTypeConfiguration<ViewDocDocumentRequisitionFull>
    {
        /// <summary>
        /// Each call sets facets on one property, and the order of the calls does not matter. Any
        /// entity property left out here would still be mapped by convention, to a column named
        /// after the property itself.
        /// </summary>
        public void Configure(EntityTypeBuilder<ViewDocDocumentRequisitionFull> builder)
        {
            // HasNoKey means rows have no identity: EF returns them untracked, never merges rows
            // with equal values, and rejects Add, Update and Remove in SaveChanges. ToView marks
            // the object as a view, so migrations neither create nor alter it, and the view must
            // already exist with these columns.
            builder.HasNoKey().ToView("view_doc_documento_requisicion_full");

            builder.Property(e => e.Active).HasColumnName("active");

            // HasMaxLength with IsUnicode(false) describes a varchar(300) column on SQL Server
            // rather than nvarchar. The length should match the view, because EF never changes the
            // view and only uses these facets when it reads the column and builds query
            // parameters.
            builder.Property(e => e.Subject)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("asunto");

            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");

            // No column type is given for the cost, discount, tax, subtotal and total figures, so
            // their store types follow the CLR types of the properties.
            builder.Property(e => e.Cost).HasColumnName("costo");

            builder.Property(e => e.CostPlanned).HasColumnName("costoPlaneado");

            builder.Property(e => e.Discount).HasColumnName("descuento");

            builder.Property(e => e.DiscountPlanned).HasColumnName("descuentoPlaneado");

            builder.Property(e => e.AddressDelivery)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("direccionEntrega");

            builder.Property(e => e.DocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("documento_codigo");

            builder.Property(e => e.DocumentNumber).HasColumnName("documento_numero");

            // This column name contains a dot, and SQL Server's bracket quoting keeps
            // documento.requisicion a single identifier rather than a qualified name. The name
            // must stay exactly as the view spells it.
            builder.Property(e => e.DocumentRequisition)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("documento.requisicion");

            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");

            // smalldatetime keeps only minutes, so values from this and the other smalldatetime
            // columns come back with zero seconds. For example, 10:15:42 is held as 10:16, because
            // 30 seconds or more rounds up.
            builder.Property(e => e.DateClosingDd)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCierre_ff");

            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");

            builder.Property(e => e.DateDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("fecha_fh");

            builder.Property(e => e.DateLimitDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaLimite_fh");

            // Only the modification date is datetime, which keeps fractions of a second in steps
            // of about 3 ms. It can therefore order edits made within the same minute, where the
            // smalldatetime columns cannot.
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");

            builder.Property(e => e.DateSuggestedDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaSugerida_fh");

            // Id is mapped as an ordinary column. The type is keyless, so EF does not treat Id as
            // a key, and rows sharing an id are all returned.
            builder.Property(e => e.Id).HasColumnName("id");

            builder.Property(e => e.IdDocument).HasColumnName("id_documento");

            builder.Property(e => e.IdStateTypeDocument).HasColumnName("id_estadoTipoDocumento");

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

            builder.Property(e => e.Identifier)
                .HasMaxLength(25)
                .IsUnicode(false)
                .HasColumnName("identificador");

            builder.Property(e => e.Iva).HasColumnName("iva");

            builder.Property(e => e.IvaPlanned).HasColumnName("ivaPlaneado");

            // 8000 is the largest fixed length a varchar column can take before it has to be
            // declared as varchar(max).
            builder.Property(e => e.Observations)
                .HasMaxLength(8000)
                .IsUnicode(false)
                .HasColumnName("observaciones");

            builder.Property(e => e.Prefix)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("prefijo");

            builder.Property(e => e.Costeffectiveness).HasColumnName("rentabilidad");

            builder.Property(e => e.Applicant)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("solicitante");

            builder.Property(e => e.Subtotal).HasColumnName("subtotal");

            builder.Property(e => e.SubtotalPlanned).HasColumnName("subtotalPlaneado");

            builder.Property(e => e.PhoneDelivery)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("telefonoEntrega");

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
