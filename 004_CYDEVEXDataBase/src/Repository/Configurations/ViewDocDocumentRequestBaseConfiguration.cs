/*
 * Maps the keyless ViewDocDocumentRequestBase entity onto an existing database view for Entity
 * Framework Core. For each property it fixes the column the value is read from, and where the
 * view's column needs it also sets a maximum length, a non-Unicode flag or an explicit SQL column
 * type. Configure is called while EF Core builds its model, and that mapping then turns every LINQ
 * query on this entity into SQL against the view. Many text columns come in pairs: a 300-character
 * descriptive value and a 100-character code. Next to them are id and numeric columns whose store
 * type comes from the entity's property types.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Configurations
{
    /// <summary>
    /// Configuration of Entity 
    /// </summary>
    public class ViewDocDocumentRequestBaseConfiguration : IEntityTypeConfiguration<ViewDocDocumentRequestBase>
    {
        /// <inheritdoc/>
        public void Configure(EntityTypeBuilder<ViewDocDocumentRequestBase> builder)
        {
            // Declares the entity keyless, so the Id property mapped further down is read as an
            // ordinary column rather than becoming a key by convention. Results are never
            // change-tracked, and rows with equal values come back as separate objects.
            // SaveChanges cannot insert, update or delete these entities, so the type can only be
            // used for reading.
            builder.HasNoKey();

            // Points every query at the named view. EF Core does not create views mapped with
            // ToView in migrations, so the view must already exist with each column name
            // configured below, or queries fail when they execute.
            builder.ToView("view_doc_documento_solicitud_base");

            // With no HasColumnType, the store type follows the CLR type of the property on the
            // entity. Renaming the C# property leaves the SQL unchanged because the column name is
            // pinned here, but any change to this string must still match a column of the view.
            builder.Property(e => e.Active).HasColumnName("active");

            // HasMaxLength combined with IsUnicode(false) maps to a non-Unicode varchar column of
            // that length on SQL Server, here varchar(50). The same pairing sets the width of
            // every text column that follows.
            builder.Property(e => e.Jobtitle)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("cargo");

            builder.Property(e => e.Cmm)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("cmm");

            builder.Property(e => e.Address)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("direccion");

            // Cost and discount carry no explicit type, so their SQL type follows the CLR type of
            // the matching entity property.
            builder.Property(e => e.DocDocumentRequestCost).HasColumnName("doc_documento_solicitud_costo");

            builder.Property(e => e.DocDocumentRequestDiscount).HasColumnName("doc_documento_solicitud_descuento");

            // The descriptive text of a related record is mapped with length 300 and its code with
            // length 100. The same pairing repeats below for state, reason, priority, subtype,
            // currency, users, third parties, equipment, zone, branch, department and request
            // medium, so a new pair should follow the view's widths in the same way.
            builder.Property(e => e.DocDocumentRequestDocDocumentParentDocument)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_solicitud_doc_documento_padre_documento");

            builder.Property(e => e.DocDocumentRequestDocDocumentParentDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_solicitud_doc_documento_padre_documento_codigo");

            // The parent document number is mapped by name only, like the other numeric columns,
            // so its type comes from the property.
            builder.Property(e => e.DocDocumentRequestDocDocumentParentDocumentNumber).HasColumnName("doc_documento_solicitud_doc_documento_padre_documento_numero");

            // Identifier and prefix columns are narrower, at 25 and 10 characters. These are the
            // same widths used for the request's own identifier and prefix further down.
            builder.Property(e => e.DocDocumentRequestDocDocumentParentIdentifier)
                .HasMaxLength(25)
                .IsUnicode(false)
                .HasColumnName("doc_documento_solicitud_doc_documento_padre_identificador");

            builder.Property(e => e.DocDocumentRequestDocDocumentParentPrefix)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("doc_documento_solicitud_doc_documento_padre_prefijo");

            builder.Property(e => e.DocDocumentRequestDocStateTypeDocumentStateTypeDocument)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_solicitud_doc_estadoTipoDocumento_estadoTipoDocumento");

            builder.Property(e => e.DocDocumentRequestDocStateTypeDocumentStateTypeDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_solicitud_doc_estadoTipoDocumento_estadoTipoDocumento_codigo");

            builder.Property(e => e.DocDocumentRequestDocReasonstateReasonstate)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_solicitud_doc_motivoestado_motivoestado");

            builder.Property(e => e.DocDocumentRequestDocReasonstateReasonstateCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_solicitud_doc_motivoestado_motivoestado_codigo");

            builder.Property(e => e.DocDocumentRequestDocPriorityDocumentPriorityDocument)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_solicitud_doc_prioridadDocumento_prioridadDocumento");

            builder.Property(e => e.DocDocumentRequestDocPriorityDocumentPriorityDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_solicitud_doc_prioridadDocumento_prioridadDocumento_codigo");

            builder.Property(e => e.DocDocumentRequestDocSubtypeDocumentPrefix)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("doc_documento_solicitud_doc_subtipoDocumento_prefijo");

            builder.Property(e => e.DocDocumentRequestDocSubtypeDocumentSubtypeDocument)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_solicitud_doc_subtipoDocumento_subtipoDocumento");

            builder.Property(e => e.DocDocumentRequestDocSubtypeDocumentSubtypeDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_solicitud_doc_subtipoDocumento_subtipoDocumento_codigo");

            builder.Property(e => e.DocDocumentRequestDocumentCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_solicitud_documento_codigo");

            builder.Property(e => e.DocDocumentRequestDocumentNumber).HasColumnName("doc_documento_solicitud_documento_numero");

            // smalldatetime keeps only minutes. A time of 10:15:45 is stored and read back as
            // 10:16, so no seconds survive in any of the four request date columns mapped here.
            builder.Property(e => e.DocDocumentRequestDateClosingDd)
                .HasColumnType("smalldatetime")
                .HasColumnName("doc_documento_solicitud_fechaCierre_ff");

            builder.Property(e => e.DocDocumentRequestDateDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("doc_documento_solicitud_fecha_fh");

            builder.Property(e => e.DocDocumentRequestDateLimitDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("doc_documento_solicitud_fechaLimite_fh");

            builder.Property(e => e.DocDocumentRequestDateSuggestedDh)
                .HasColumnType("smalldatetime")
                .HasColumnName("doc_documento_solicitud_fechaSugerida_fh");

            builder.Property(e => e.DocDocumentRequestGenCurrencyCurrency)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_solicitud_gen_moneda_moneda");

            builder.Property(e => e.DocDocumentRequestGenCurrencyCurrencyCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_solicitud_gen_moneda_moneda_codigo");

            // The id columns are mapped by name only and no relationships or navigations are
            // declared. Joins to other entities therefore have to be written explicitly in the
            // query; the view already supplies the matching descriptive and code columns.
            builder.Property(e => e.DocDocumentRequestIdDocument).HasColumnName("doc_documento_solicitud_id_documento");

            builder.Property(e => e.DocDocumentRequestIdStateTypeDocument).HasColumnName("doc_documento_solicitud_id_estadoTipoDocumento");

            builder.Property(e => e.DocDocumentRequestIdCurrency).HasColumnName("doc_documento_solicitud_id_moneda");

            builder.Property(e => e.DocDocumentRequestIdReasonstate).HasColumnName("doc_documento_solicitud_id_motivoestado");

            builder.Property(e => e.DocDocumentRequestIdPriorityDocument).HasColumnName("doc_documento_solicitud_id_prioridadDocumento");

            builder.Property(e => e.DocDocumentRequestIdSubtypeDocument).HasColumnName("doc_documento_solicitud_id_subtipoDocumento");

            builder.Property(e => e.DocDocumentRequestIdThirdClient).HasColumnName("doc_documento_solicitud_id_tercero_cliente");

            builder.Property(e => e.DocDocumentRequestIdThirdSupplier).HasColumnName("doc_documento_solicitud_id_tercero_proveedor");

            builder.Property(e => e.DocDocumentRequestIdUserAssigned).HasColumnName("doc_documento_solicitud_id_usuario_asignado");

            builder.Property(e => e.DocDocumentRequestIdUserInUse).HasColumnName("doc_documento_solicitud_id_usuario_enUso");

            builder.Property(e => e.DocDocumentRequestIdentifier)
                .HasMaxLength(25)
                .IsUnicode(false)
                .HasColumnName("doc_documento_solicitud_identificador");

            // Tax, cost-effectiveness, subtotal, total and trm are mapped without precision or
            // type, so each uses the store type derived from its property's CLR type.
            builder.Property(e => e.DocDocumentRequestIva).HasColumnName("doc_documento_solicitud_iva");

            builder.Property(e => e.DocDocumentRequestPrefix)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("doc_documento_solicitud_prefijo");

            builder.Property(e => e.DocDocumentRequestCosteffectiveness).HasColumnName("doc_documento_solicitud_rentabilidad");

            // Two groups of user columns are read, one for the assigned user and one for the user
            // in use. Each group has an identification, a user text and a code, and corresponds to
            // one of the two user id columns mapped above.
            builder.Property(e => e.DocDocumentRequestSegUserAssignedIdentification)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_solicitud_seg_usuario_asignado_identificacion");

            builder.Property(e => e.DocDocumentRequestSegUserAssignedUser)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_solicitud_seg_usuario_asignado_usuario");

            builder.Property(e => e.DocDocumentRequestSegUserAssignedUserCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_solicitud_seg_usuario_asignado_usuario_codigo");

            builder.Property(e => e.DocDocumentRequestSegUserInUseIdentification)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_solicitud_seg_usuario_enUso_identificacion");

            builder.Property(e => e.DocDocumentRequestSegUserInUseUser)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_solicitud_seg_usuario_enUso_usuario");

            builder.Property(e => e.DocDocumentRequestSegUserInUseUserCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_solicitud_seg_usuario_enUso_usuario_codigo");

            builder.Property(e => e.DocDocumentRequestSubtotal).HasColumnName("doc_documento_solicitud_subtotal");

            // The client and supplier third-party groups each add a nit column of 100 characters
            // next to their 300-character text and 100-character code.
            builder.Property(e => e.DocDocumentRequestTerThirdClientThird)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_solicitud_ter_tercero_cliente_tercero");

            builder.Property(e => e.DocDocumentRequestTerThirdClientThirdCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_solicitud_ter_tercero_cliente_tercero_codigo");

            builder.Property(e => e.DocDocumentRequestTerThirdClientThirdNit)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_solicitud_ter_tercero_cliente_tercero_nit");

            builder.Property(e => e.DocDocumentRequestTerThirdSupplierThird)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_documento_solicitud_ter_tercero_proveedor_tercero");

            builder.Property(e => e.DocDocumentRequestTerThirdSupplierThirdCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_solicitud_ter_tercero_proveedor_tercero_codigo");

            builder.Property(e => e.DocDocumentRequestTerThirdSupplierThirdNit)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_documento_solicitud_ter_tercero_proveedor_tercero_nit");

            builder.Property(e => e.DocDocumentRequestTotal).HasColumnName("doc_documento_solicitud_total");

            builder.Property(e => e.DocDocumentRequestTrm).HasColumnName("doc_documento_solicitud_trm");

            builder.Property(e => e.DocMediumRequestMediumRequest)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("doc_medioSolicitud_medioSolicitud");

            builder.Property(e => e.DocMediumRequestMediumRequestCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("doc_medioSolicitud_medioSolicitud_codigo");

            // This column name contains a dot. HasColumnName treats the whole string as one
            // identifier, which EF Core quotes as a single name, so the dot is not read as a table
            // or schema separator.
            builder.Property(e => e.DocumentRequest)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("documento.solicitud");

            // eid is limited to 50 non-Unicode characters, the same width as the jobtitle column
            // at the top.
            builder.Property(e => e.Eid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("eid");

            // The contact columns email, fax and phone are each limited to 100 non-Unicode
            // characters.
            builder.Property(e => e.Email)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("email");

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

            builder.Property(e => e.Fax)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("fax");

            // The creation date uses smalldatetime, but the modification date mapped next uses
            // datetime, which keeps seconds and fractions. A time of 10:15:45 stays 10:15:45 in
            // the modification date but becomes 10:16 in the creation date.
            builder.Property(e => e.DateCreation)
                .HasColumnType("smalldatetime")
                .HasColumnName("fechaCreacion");

            builder.Property(e => e.DateModification)
                .HasColumnType("datetime")
                .HasColumnName("fechaModificacion");

            builder.Property(e => e.GenZoneZone)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("gen_zona_zona");

            builder.Property(e => e.GenZoneZoneCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("gen_zona_zona_codigo");

            // Because of HasNoKey, Id is an ordinary column. EF Core enforces no uniqueness on it
            // and does not use it to merge rows that share a value.
            builder.Property(e => e.Id).HasColumnName("id");

            // The department, equipment, request medium, branch, creator, modifier and zone ids
            // are plain columns, mapped by name with a store type taken from their properties.
            builder.Property(e => e.IdDepartmentRequest).HasColumnName("id_departamentoSolicitud");

            builder.Property(e => e.IdEquipment).HasColumnName("id_equipo");

            builder.Property(e => e.IdMediumRequest).HasColumnName("id_medioSolicitud");

            builder.Property(e => e.IdBranch).HasColumnName("id_sucursal");

            builder.Property(e => e.IdUserCreator).HasColumnName("id_usuario_creo");

            builder.Property(e => e.IdUserModifier).HasColumnName("id_usuario_modifico");

            builder.Property(e => e.IdZone).HasColumnName("id_zona");

            // 8000 is the largest fixed length a varchar column accepts on SQL Server, so this is
            // the widest bounded text column here.
            builder.Property(e => e.ReasonService)
                .HasMaxLength(8000)
                .IsUnicode(false)
                .HasColumnName("motivoServicio");

            // multiempresa uses the 300-character width of the descriptive columns even though it
            // is not part of a name and code pair.
            builder.Property(e => e.Multicompany)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("multiempresa");

            builder.Property(e => e.OrtDepartmentRequestDepartmentRequest)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("ort_departamentoSolicitud_departamentoSolicitud");

            builder.Property(e => e.OrtDepartmentRequestDepartmentRequestCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("ort_departamentoSolicitud_departamentoSolicitud_codigo");

            builder.Property(e => e.Applicant)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("solicitante");

            // This column is mapped without length or type, so its store type follows the CLR type
            // of SolutionTelephone.
            builder.Property(e => e.SolutionTelephone).HasColumnName("solucionTelefonica");

            builder.Property(e => e.Phone)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("telefono");

            builder.Property(e => e.TerBranchBranch)
                .HasMaxLength(300)
                .IsUnicode(false)
                .HasColumnName("ter_sucursal_sucursal");

            builder.Property(e => e.TerBranchBranchCode)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("ter_sucursal_sucursal_codigo");

            // Uid allows 500 non-Unicode characters, wider than every other text column here
            // except the 8000-character one above.
            builder.Property(e => e.Uid)
                .HasMaxLength(500)
                .IsUnicode(false)
                .HasColumnName("uid");
        }
    }
}
