/*
 * Maps the keyless, read-only entity ViewDocDocumentContact onto the view
 * view_doc_documento_contacto. It has the same link and audit columns as the base view mapping
 * (id, id_documento, id_contacto, creator and modifier ids, dates, cmm, eid, uid, multiempresa).
 * It adds flattened document columns prefixed doc_documento_ and contact columns prefixed
 * ter_contacto_. Configure declares no key and binds the view, then maps each property to its
 * column with any length, Unicode or date-type settings. No relationships or navigations are set
 * up, so rows are read exactly as the view returns them.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{

    public class ViewDocDocumentContactConfiguration : IEntityTypeConfiguration<ViewDocDocumentContact>
    {
        public void Configure(EntityTypeBuilder<ViewDocDocumentContact> builder)
        {
            // Even with id and doc_documento_id_documento columns present, EF uses neither to
            // identify rows. Duplicate rows from the view therefore become separate objects, and
            // none are tracked.
            builder.HasNoKey();

            // This view name is the base view name without the _base suffix. The two are separate
            // database objects, and neither is built by migrations.
            builder.ToView("view_doc_documento_contacto");

            builder.Property(e => e.Active).HasColumnName("active");
            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");
            builder.Property(e => e.DocDocumentCmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_cmm");
            // The cost, discount, IVA, subtotal, total and TRM columns and their planned
            // counterparts set only a column name. Their store type and precision come by
            // convention from the property's CLR type.
            builder.Property(e => e.DocDocumentCost).HasColumnName("doc_documento_costo");
            builder.Property(e => e.DocDocumentCostPlanned).HasColumnName("doc_documento_costoPlaneado");
            builder.Property(e => e.DocDocumentDiscount).HasColumnName("doc_documento_descuento");
            builder.Property(e => e.DocDocumentDiscountPlanned).HasColumnName("doc_documento_descuentoPlaneado");
            builder.Property(e => e.DocDocumentDocument)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_documento");
            builder.Property(e => e.DocDocumentDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_documento_codigo");
            builder.Property(e => e.DocDocumentDocumentNumber).HasColumnName("doc_documento_documento_numero");
            // All four document date columns use smalldatetime, so their values have minute
            // precision. The property suffixes Dd and Dh and the column suffixes _ff and _fh stand
            // as written.
            builder.Property(e => e.DocDocumentDateClosingDd)
                .HasColumnType("smalldatetime")
                .HasColumnName("doc_documento_fechaCierre_ff");
            builder.Property(e => e.DocDocumentDateDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("doc_documento_fecha_fh");
            builder.Property(e => e.DocDocumentDateLimitDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("doc_documento_fechaLimite_fh");
            builder.Property(e => e.DocDocumentDateSuggestedDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("doc_documento_fechaSugerida_fh");
            // doc_documento_id_documento and the other doc_documento_id_ columns are plain values.
            // No foreign key or navigation to another entity is declared for them.
            builder.Property(e => e.DocDocumentIdDocument).HasColumnName("doc_documento_id_documento");
            builder.Property(e => e.DocDocumentIdStateTypeDocument).HasColumnName("doc_documento_id_estadoTipoDocumento");
            builder.Property(e => e.DocDocumentIdCurrency).HasColumnName("doc_documento_id_moneda");
            builder.Property(e => e.DocDocumentIdReasonstate).HasColumnName("doc_documento_id_motivoestado");
            builder.Property(e => e.DocDocumentIdPriorityDocument).HasColumnName("doc_documento_id_prioridadDocumento");
            builder.Property(e => e.DocDocumentIdSubtypeDocument).HasColumnName("doc_documento_id_subtipoDocumento");
            builder.Property(e => e.DocDocumentIdThirdClient).HasColumnName("doc_documento_id_tercero_cliente");
            builder.Property(e => e.DocDocumentIdThirdSupplier).HasColumnName("doc_documento_id_tercero_proveedor");
            builder.Property(e => e.DocDocumentIdUserAssigned).HasColumnName("doc_documento_id_usuario_asignado");
            builder.Property(e => e.DocDocumentIdUserInUse).HasColumnName("doc_documento_id_usuario_enUso");
            builder.Property(e => e.DocDocumentIdentifier)
                .HasMaxLength(25)
                .IsUnicode(false)
                .HasColumnName("doc_documento_identificador");
            // IVA amounts come in pairs, the actual value and the planned value, like the other
            // amount columns.
            builder.Property(e => e.DocDocumentIva).HasColumnName("doc_documento_iva");
            builder.Property(e => e.DocDocumentIvaPlanned).HasColumnName("doc_documento_ivaPlaneado");
            builder.Property(e => e.DocDocumentPrefix)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("doc_documento_prefijo");
            builder.Property(e => e.DocDocumentCosteffectiveness).HasColumnName("doc_documento_rentabilidad");
            builder.Property(e => e.DocDocumentSubtotal).HasColumnName("doc_documento_subtotal");
            builder.Property(e => e.DocDocumentSubtotalPlanned).HasColumnName("doc_documento_subtotalPlaneado");
            builder.Property(e => e.DocDocumentTotal).HasColumnName("doc_documento_total");
            builder.Property(e => e.DocDocumentTotalPlanned).HasColumnName("doc_documento_totalPlaneado");
            builder.Property(e => e.DocDocumentTrm).HasColumnName("doc_documento_trm");
            builder.Property(e => e.DocumentContact)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("documento_contacto");
            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");
            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");
            // Id is an ordinary column here, because HasNoKey above overrides the convention that
            // would make it the key.
            builder.Property(e => e.Id).HasColumnName("id");
            builder.Property(e => e.IdContact).HasColumnName("id_contacto");
            builder.Property(e => e.IdDocument).HasColumnName("id_documento");
            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");
            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");
            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");
            // accesoActivo sets only a column name, so its type follows the property's CLR type.
            builder.Property(e => e.TerContactAccessAlive).HasColumnName("ter_contacto_accesoActivo");
            // This is the only string property in this file without IsUnicode(false). It therefore
            // stays Unicode, giving nvarchar(100) on SQL Server, while every other string column
            // here is varchar.
            builder.Property(e => e.TerContactJobtitle)
                .HasMaxLength(100)
                .HasColumnName("ter_contacto_cargo");
            builder.Property(e => e.TerContactCmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("ter_contacto_cmm");
            // The contact's access code is read as varchar(300) text, like the other contact
            // strings.
            builder.Property(e => e.TerContactCodeAccess)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("ter_contacto_codigoAcceso");
            builder.Property(e => e.TerContactContact)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("ter_contacto_contacto");
            builder.Property(e => e.TerContactContactCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("ter_contacto_contacto_codigo");
            // The column names Direccion, Email and Fax keep their capitalised spelling as
            // written. EF sends names exactly as given, so they must match the view's column
            // names.
            builder.Property(e => e.TerContactAddress)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("ter_contacto_Direccion");
            builder.Property(e => e.TerContactEmail)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("ter_contacto_Email");
            builder.Property(e => e.TerContactFax)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("ter_contacto_Fax");
            // The contact's job-title, third-party and user ids are flat columns, with no
            // relationship configured for any of them.
            builder.Property(e => e.TerContactIdJobtitleContact).HasColumnName("ter_contacto_id_cargoContacto");
            builder.Property(e => e.TerContactIdThird).HasColumnName("ter_contacto_id_tercero");
            builder.Property(e => e.TerContactIdUser).HasColumnName("ter_contacto_id_usuario");
            builder.Property(e => e.TerContactPhone)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("ter_contacto_telefono");
            builder.Property(e => e.TerContactPhoneMobile)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("ter_contacto_telefonoMovil");
            // These two columns hold the creator and modifier user ids of the contact's job-title
            // record, flattened through two levels into this view. Only the column name is set
            // here.
            builder.Property(e => e.TerContactTerJobtitleContactIdUserCreator)
                .HasColumnName("ter_contacto_ter_cargoContacto_id_usuario_Creo");
            builder.Property(e => e.TerContactTerJobtitleContactIdUserModifier)
                .HasColumnName("ter_contacto_ter_cargoContacto_id_usuario_Modifico");
            // uid is mapped as varchar(500), with the same width as in the base view mapping.
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        
        
		}
     }

	
}
