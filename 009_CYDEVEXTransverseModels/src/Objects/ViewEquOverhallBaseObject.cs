using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Flat row for one overhaul of a piece of equipment, tied to a work order document. It carries
    /// the overhaul's code, Horometer, DateDd and text, the equipment's code, text and serial, and
    /// the work order's code, number, text, prefix and identifier. Horometer and DateDd are
    /// non-nullable. A row where they were never set reads 0 and DateTime.MinValue, which look like
    /// real values. IdEquipment and IdDocumentWorkorder also read 0 when unset. Nothing here checks
    /// Horometer against the equipment's current reading, and nothing checks that the equipment id
    /// matches the work order's equipment.
    /// </summary>
    public class ViewEquOverhallBaseObject
    {
        /// <summary>
        /// Primary key and identity
        /// </summary>
        public int Id { get;  set; }

        /// <summary>
        /// Uid
        /// </summary>
        public string  Uid { get;  set; }

        /// <summary>
        /// Eid
        /// </summary>
        public string Eid { get; set; }

        /// <summary>
        /// Id Usser Modifier  1
        /// </summary>
        public int IdUserModifier { get;  set; }

        /// <summary>
        /// Id Usser Creator
        /// </summary>
        public int IdUserCreator { get;  set; }

        /// <summary>
        /// Date Modification
        /// </summary>
        public DateTime DateModification { get;  set; }

        /// <summary>
        /// Date Creation
        /// </summary>
        public DateTime DateCreation { get;  set; }

        /// <summary>
        /// Active
        /// </summary>
        public bool Active { get;  set; }

        /// <summary>
        /// Overhall Code
        /// </summary>
        public string OverhallCode { get;  set; }

        /// <summary>
        /// Horometer
        /// </summary>
        public double Horometer { get;  set; }

        /// <summary>
        /// Date Dd
        /// </summary>
        public DateTime DateDd { get;  set; }

        /// <summary>
        /// Overhall
        /// </summary>
        public string Overhall { get;  set; } = null;

        /// <summary>
        /// Id Equipment
        /// </summary>
        public int IdEquipment { get;  set; }

        /// <summary>
        /// Equ Equipment Equipment Code
        /// </summary>
        public string EquEquipmentEquipmentCode { get;  set; }

        /// <summary>
        /// Equ Equipment Equipment
        /// </summary>
        public string EquEquipmentEquipment { get;  set; } = null;

        /// <summary>
        /// Equ Equipment Equipment Serial
        /// </summary>
        public string EquEquipmentEquipmentSerial { get;  set; } = null;

        /// <summary>
        /// Id Document Workorder
        /// </summary>
        public int IdDocumentWorkorder { get;  set; }

        /// <summary>
        /// Doc Document Workorder Document Code
        /// </summary>
        public string DocDocumentWorkorderDocumentCode { get;  set; }

        /// <summary>
        /// Doc Document Workorder Document Number
        /// </summary>
        public int DocDocumentWorkorderDocumentNumber { get;  set; }

        /// <summary>
        /// Doc Document Workorder Document Workorder
        /// </summary>
        public string DocDocumentWorkorderDocumentWorkorder { get;  set; } = null;

        /// <summary>
        /// Doc Document Workorder Prefix
        /// </summary>
        public string DocDocumentWorkorderPrefix { get;  set; } = null;

        /// <summary>
        /// Doc Document Workorder Identifier
        /// </summary>
        public string DocDocumentWorkorderIdentifier { get;  set; } = null;

        /// <summary>
        /// Cmm
        /// </summary>
        public string Cmm { get;  set; }

        /// <summary>
        /// Multicompany
        /// </summary>
        public string Multicompany { get;  set; } = null;

    }
}
