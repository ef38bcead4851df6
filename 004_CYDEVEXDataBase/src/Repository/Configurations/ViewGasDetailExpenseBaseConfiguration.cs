/*
 * Maps the keyless entity ViewGasDetailExpenseBase onto the database view
 * view_gas_detalleGasto_base for Entity Framework Core. When this configuration is applied to the
 * model, Configure binds each property to its view column. String properties also get a maximum
 * length and non-Unicode storage, and the three date properties get explicit SQL Server column
 * types.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    public class ViewGasDetailExpenseBaseConfiguration : IEntityTypeConfiguration<ViewGasDetailExpenseBase>
    {
        public void Configure(EntityTypeBuilder<ViewGasDetailExpenseBase> builder)
        {
            // With no key, EF Core treats rows as read-only query results: it neither tracks them
            // nor saves changes for this type. ToView also keeps migrations from creating a table
            // for it.
            builder.HasNoKey().ToView("view_gas_detalleGasto_base");

            // Properties without a length or column type take their SQL type from the property's
            // CLR type under EF Core defaults.
            builder.Property(e => e.Active).HasColumnName("active");
            builder.Property(e => e.Amount).HasColumnName("cantidad");
            // IsUnicode(false) with HasMaxLength(300) maps to varchar(300) rather than nvarchar.
            // Query parameters compared against this column are typed to match.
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
            builder.Property(e => e.DetailExpense)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("detalleGasto");
            builder.Property(e => e.DetailExpenseCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("detalleGasto_codigo");
            builder.Property(e => e.DocDocumentExpenseDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_gasto_documento_codigo");
            // EF Core delimits identifiers, so a column name containing dots is read as one name,
            // not as a schema or table prefix.
            builder.Property(e => e.DocDocumentExpenseDocumentExpense)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento.gasto_documento.gasto");
            builder.Property(e => e.DocDocumentExpenseDocumentNumber).HasColumnName("doc_documento_gasto_documento_numero");
            builder.Property(e => e.DocDocumentExpenseIdentifier)
                .HasMaxLength(25)
                .IsUnicode(false)
                .HasColumnName("doc_documento_gasto_identificador");
            builder.Property(e => e.DocDocumentExpensePrefix)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("doc_documento_gasto_prefijo");
            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");
            // smalldatetime rounds to the minute and covers only 1900 through 2079. Values outside
            // that range fail when sent as parameters.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");
            builder.Property(e => e.DateDd)
                .HasColumnType("smalldatetime")
                .HasColumnName("fecha_ff");
            // datetime stores fractions of a second, unlike the two smalldatetime columns above.
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");
            builder.Property(e => e.GasExpenseExpense)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("gas_gasto_gasto");
            builder.Property(e => e.GasExpenseExpenseCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("gas_gasto_gasto_codigo");
            builder.Property(e => e.GasExpenseNumber).HasColumnName("gas_gasto_numero");
            // Id is an ordinary column here, not a key, so rows sharing an Id are all returned.
            builder.Property(e => e.Id).HasColumnName("id");
            builder.Property(e => e.IdCatalog).HasColumnName("id_catalogo");
            // Same dotted-name rule as the expense document column.
            builder.Property(e => e.IdDocumentExpense).HasColumnName("id_documento.gasto");
            builder.Property(e => e.IdExpense).HasColumnName("id_gasto");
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
            // Like Amount, Value has no explicit column type.
            builder.Property(e => e.Value).HasColumnName("valor");
        }
    }
}
