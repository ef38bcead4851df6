/*
 * Maps a read-only database view of rental detail rows onto the ViewEquDetailRentalBase entity for
 * Entity Framework Core. Configure runs while the model is built, once this configuration has been
 * applied to a model builder. It declares the entity keyless and binds it to the view, then pairs
 * each property with its view column. Where a column needs it, it also adds length, Unicode and
 * SQL type facets. Nothing here runs per query; it only shapes the model that queries are
 * translated against.
 */
using CYDEVEX.DataBase.Repository.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;


namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewEquDetailRentalBaseConfiguration : IEntityTypeConfiguration<ViewEquDetailRentalBase>
    {
        /// <summary>
        /// The order of the property calls has no effect, since each call configures one property
        /// on its own; any property left out of this method still maps by EF Core convention to a
        /// column named like the property.
        /// </summary>
        public void Configure(EntityTypeBuilder<ViewEquDetailRentalBase> builder)
        {
            // HasNoKey means EF Core neither tracks these rows nor lets SaveChanges insert, update
            // or delete them, so the entity can only be queried; ToView also keeps migrations from
            // creating a table for it.
            builder.HasNoKey().ToView("view_equ_detalleAlquiler_base");

            builder.Property(e => e.Active).HasColumnName("active");

            builder.Property(e => e.AmountRented)
                .HasColumnName("cantidadAlquilada");

            builder.Property(e => e.BlockDispatch).HasColumnName("bloquearDespacho");

            builder.Property(e => e.AmountRequested)
                .HasColumnName("cantidadSolicitada");

            // IsUnicode(false) with HasMaxLength(300) makes the column type varchar(300) rather
            // than nvarchar(300), and query parameters compared against this property get the same
            // type, which avoids implicit conversions in filters; the other string properties
            // follow the same pattern with their own lengths.
            builder.Property(e => e.CatCatalogCatalog)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo_catalogo");

            builder.Property(e => e.CatCatalogCatalogCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo_catalogo_codigo");

            builder.Property(e => e.CatCatalogCodeInventory)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("cat_catalogo_codigoInventario");

            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");

            // smalldatetime stores only to the minute, so a value written as 10:15:42 comes back
            // as 10:16; the dispatch, return and billing dates below use the same type and
            // precision.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");

            builder.Property(e => e.DateDispatchDd)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaDespacho_ff");

            builder.Property(e => e.DateLastBillDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaUltimaFactura_fh");

            // Unlike the other dates, the modification time is datetime, so its seconds and
            // fractions of a second are kept rather than rounded to the minute.
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");

            builder.Property(e => e.DateReturnDd)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaDevolucion_ff");

            builder.Property(e => e.DateStartBillDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaInicioFactura_fh");

            builder.Property(e => e.DetailRental)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("detalleAlquiler");

            builder.Property(e => e.DetailRentalCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("detalleAlquiler_codigo");

            builder.Property(e => e.DocDocumentRentalDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_alquiler_documento_codigo");

            builder.Property(e => e.DocDocumentRentalDocumentNumber).HasColumnName("doc_documento_alquiler_documento_numero");

            // The column name is used as written, dots included, and is quoted as a single
            // identifier rather than read as a table-qualified name; the document rental id column
            // further down is handled the same way.
            builder.Property(e => e.DocDocumentRentalDocumentRental)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento.alquiler_documento.alquiler");

            builder.Property(e => e.DocDocumentRentalIdentifier)
                .HasMaxLength(25)
                .IsUnicode(false)
                .HasColumnName("doc_documento_alquiler_identificador");

            builder.Property(e => e.DocDocumentRentalPrefix)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("doc_documento_alquiler_prefijo");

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

            // Id is mapped as an ordinary column rather than a key, so duplicate Id values in the
            // view are not merged by identity resolution and each row is materialized as its own
            // object.
            builder.Property(e => e.Id)
                .HasColumnName("id");

            builder.Property(e => e.IdBranch).HasColumnName("id_sucursal");

            builder.Property(e => e.IdCatalog).HasColumnName("id_catalogo");

            builder.Property(e => e.IdDocumentRental)
                .HasColumnName("id_documento.alquiler");

            builder.Property(e => e.IdEquipment).HasColumnName("id_equipo");

            builder.Property(e => e.IdThird).HasColumnName("id_tercero");

            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");

            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");

            builder.Property(e => e.IsSerialized).HasColumnName("esSerializado");

            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");

            builder.Property(e => e.StateRental).HasColumnName("estadoalquiler");

            builder.Property(e => e.TerBranchBranch)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("ter_sucursal_sucursal");

            builder.Property(e => e.TerBranchBranchCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("ter_sucursal_sucursal_codigo");

            builder.Property(e => e.TerThirdThird)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("ter_tercero_tercero");

            builder.Property(e => e.TerThirdThirdCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("ter_tercero_tercero_codigo");

            builder.Property(e => e.TerThirdThirdNit)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("ter_tercero_tercero_nit");

            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");

            // The money type keeps four decimal places, so a rate such as 12.34567 is stored as
            // 12.3457; the standby, penalty and period values use the same type.
            builder.Property(e => e.ValueHour)
                .HasColumnType("money")
                .HasColumnName("valorHora");

            builder.Property(e => e.ValueHourStandBy)
                .HasColumnType("money")
                .HasColumnName("ValorHoraStandBy");

            // ValueMonth has no explicit column type, so its SQL type comes from the provider's
            // default for the property's CLR type rather than money.
            builder.Property(e => e.ValueMonth).HasColumnName("valorMes");

            builder.Property(e => e.ValuePenaltyfee)
                .HasColumnType("money")
                .HasColumnName("valorMulta");

            builder.Property(e => e.ValuePeriod)
                .HasColumnType("money")
                .HasColumnName("valorPeriodo");
        }
    }
}
