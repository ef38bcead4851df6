/*
 * Maps the keyless entity ViewGasDocumentWorkorderDetailExpenseBase onto the database view
 * view_gas_documento_ot_detalleGasto_base. Each property is bound to a view column by an explicit
 * name, and string columns also get a length and a non-Unicode flag. The mapping is only declared
 * here; EF Core reads it when it builds the model, not on each query.
 */
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Repository.Entities;
using Microsoft.EntityFrameworkCore.Metadata;

namespace CYDEVEX.DataBase.Repository.Configurations;

public class ViewGasDocumentWorkorderDetailExpenseBaseConfiguration : IEntityTypeConfiguration<ViewGasDocumentWorkorderDetailExpenseBase>
{
    /// <summary>
    /// Every mapping is registered on the builder EF Core passes in, and none depends on another,
    /// so their order does not matter.
    /// </summary>
    public void Configure(EntityTypeBuilder<ViewGasDocumentWorkorderDetailExpenseBase> builder)
    {
        // With no key, EF Core does not track these rows, and SaveChanges cannot insert, update or
        // delete them. Rows that share an id are also not merged into one object, so each row the
        // view returns becomes its own instance.
        builder.HasNoKey().ToView("view_gas_documento_ot_detalleGasto_base");

        builder.Property(e => e.Active).HasColumnName("active");
        // HasMaxLength together with IsUnicode(false) describes a non-Unicode string column of
        // that size, such as varchar(300) on SQL Server, rather than the default nvarchar(max).
        builder.Property(e => e.Cmm)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("cmm");
        builder.Property(e => e.DocDocumentExpenseDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_gasto_documento_codigo");
        // A name containing dots is taken as one quoted identifier, not as a table.column path, so
        // it must match the view's column name character for character.
        builder.Property(e => e.DocDocumentExpenseDocumentExpense)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento.gasto_documento.gasto");
        // Without a length or type, the column type comes from the property's CLR type by
        // convention.
        builder.Property(e => e.DocDocumentExpenseDocumentNumber).HasColumnName("doc_documento_gasto_documento_numero");
        builder.Property(e => e.DocDocumentExpenseIdentifier)
            .HasMaxLength(25)
            .IsUnicode(false)
            .HasColumnName("doc_documento_gasto_identificador");
        builder.Property(e => e.DocDocumentExpensePrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_documento_gasto_prefijo");
        builder.Property(e => e.DocDocumentWorkorderDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_documento_ot_documento_codigo");
        builder.Property(e => e.DocDocumentWorkorderDocumentNumber).HasColumnName("doc_documento_ot_documento_numero");
        builder.Property(e => e.DocDocumentWorkorderDocumentWorkorder)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_documento.ot_documento.ot");
        builder.Property(e => e.DocDocumentWorkorderIdentifier)
            .HasMaxLength(25)
            .IsUnicode(false)
            .HasColumnName("doc_documento_ot_identificador");
        builder.Property(e => e.DocDocumentWorkorderPrefix)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("doc_documento_ot_prefijo");
        builder.Property(e => e.DocItemDocumentItemDocument)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("doc_itemDocumento_itemDocumento");
        builder.Property(e => e.DocItemDocumentItemDocumentCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("doc_itemDocumento_itemDocumento_codigo");
        builder.Property(e => e.DocumentWorkorderDetailExpense)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("documento.ot_detalleGasto");
        builder.Property(e => e.Eid)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("eid");
        // The two audit dates have different SQL Server types: smalldatetime keeps precision only
        // to the minute, while datetime keeps fractions of a second.
        builder.Property(e => e.DateCreation)
            .HasColumnType("smalldatetime")
            .HasColumnName("fechaCreacion");
        builder.Property(e => e.DateModification)
            .HasColumnType("datetime")
            .HasColumnName("fechaModificacion");
        builder.Property(e => e.GasDetailExpenseDetailExpense)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("gas_detalleGasto_detalleGasto");
        builder.Property(e => e.GasDetailExpenseDetailExpenseCode)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("gas_detalleGasto_detalleGasto_codigo");
        // Id is mapped as an ordinary column and is not a key, in line with HasNoKey above.
        builder.Property(e => e.Id).HasColumnName("id");
        builder.Property(e => e.IdDetailExpense).HasColumnName("id_detalleGasto");
        builder.Property(e => e.IdDocumentExpense).HasColumnName("id_documento.gasto");
        builder.Property(e => e.IdDocumentWorkorder).HasColumnName("id_documento.ot");
        builder.Property(e => e.IdItemDocument).HasColumnName("id_itemDocumento");
        builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
        builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
        builder.Property(e => e.Multicompany)
            .HasMaxLength(300)
            .IsUnicode(false)
            .HasColumnName("multiempresa");
        // At 500 characters, uid has the largest length of any string column in this view.
        builder.Property(e => e.Uid)
            .HasMaxLength(500)
            .IsUnicode(false)
            .HasColumnName("uid");
    }
}
