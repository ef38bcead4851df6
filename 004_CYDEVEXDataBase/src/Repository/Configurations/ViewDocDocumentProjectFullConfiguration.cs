/*
 * Maps a keyless, read-only database view of project documents onto the ViewDocDocumentProjectFull
 * entity through the EF Core fluent API. EF Core calls Configure while it builds the model,
 * passing a builder for this entity type. The method binds the entity to the view by name and maps
 * each property to its column. Text columns also get a length limit and non-Unicode storage, and
 * date and money columns get an explicit SQL Server type. No state is shared, and the property
 * calls can run in any order.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    /// <summary>
    /// Represents the configuration for the ViewDocDocumentProjectFull entity.
    /// </summary>
    public class ViewDocDocumentProjectFullConfiguration : IEntityTypeConfiguration<ViewDocDocumentProjectFull>
    {

        /// <summary>
        /// Each fluent call only records metadata on the builder and touches no database. If the
        /// same property were configured twice, the later setting of a facet would replace the
        /// earlier one.
        /// </summary>
        public void Configure(EntityTypeBuilder<ViewDocDocumentProjectFull> builder)
        {
            // With no key, EF Core only queries these rows: it does not track them, and
            // SaveChanges cannot insert, update or delete them. This also means Id below is an
            // ordinary column, so two rows with the same id are allowed.
            builder.HasNoKey();

            // Mapping with ToView keeps the entity out of migrations, so the view must already
            // exist in the database under this exact name.
            builder.ToView("view_doc_documento_proyecto_full");

            builder.Property(e => e.Active).HasColumnName("active");

            // On SQL Server, a length limit together with IsUnicode(false) makes EF Core treat the
            // column, and any query parameter compared with it, as varchar(300) rather than
            // nvarchar.
            builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");

            // No column type is given here, so the SQL type follows from the CLR type of the
            // property by convention. The same holds for the other unannotated numeric and id
            // columns.
            builder.Property(e => e.Cost).HasColumnName("costo");

            builder.Property(e => e.CostPlanned).HasColumnName("costoPlaneado");

            builder.Property(e => e.Description)
            .HasMaxLength(2000)
            .IsUnicode(false)
            .HasColumnName("descripcion");

            builder.Property(e => e.Discount).HasColumnName("descuento");

            builder.Property(e => e.DiscountPlanned).HasColumnName("descuentoPlaneado");

            builder.Property(e => e.DocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("documento_codigo");

            builder.Property(e => e.DocumentNumber).HasColumnName("documento_numero");

            // The dot belongs to the column name. EF Core quotes identifiers, so the dot is not
            // read as a table or schema separator.
            builder.Property(e => e.DocumentProject)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("documento.proyecto");

            builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");

            // Parameters compared with smalldatetime columns carry minute precision only and dates
            // from 1900 through 2079. A value outside that range cannot be sent as one.
            builder.Property(e => e.DateClosingDd)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCierre_ff");

            builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");

            builder.Property(e => e.DateDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("fecha_fh");

            builder.Property(e => e.DateEndDear)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaFinEstimada");

            builder.Property(e => e.DateStartDear)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaInicioEstimada");

            builder.Property(e => e.DateLimitDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaLimite_fh");

            // Unlike the other date columns, this one is datetime, so it keeps seconds and
            // fractions of a second.
            builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");

            builder.Property(e => e.DateSuggestedDh)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaSugerida_fh");

            // This is a plain column mapping, not a primary key, because the entity was declared
            // keyless above.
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

            builder.Property(e => e.Identifier)
            .HasMaxLength(25)
            .IsUnicode(false)
            .HasColumnName("identificador");

            builder.Property(e => e.Iva).HasColumnName("iva");

            builder.Property(e => e.IvaPlanned).HasColumnName("ivaPlaneado");

            builder.Property(e => e.Name)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("nombre");

            builder.Property(e => e.Prefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("prefijo");

            // Budget alone is mapped as money. The other amounts, such as Cost, Total and Iva,
            // take their type from the property type.
            builder.Property(e => e.Budget)
            .HasColumnType("money")
            .HasColumnName("presupuesto");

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
