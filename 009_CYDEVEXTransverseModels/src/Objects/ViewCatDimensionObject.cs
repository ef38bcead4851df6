/*
 * Holds one flat dimension record with the same property set as ViewCatDimensionBaseObject, as
 * settable auto-properties with no methods. The two classes are unrelated types, so neither
 * converts to the other implicitly and values must be copied across one by one.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewCatDimensionObject
    {
        //Propiedades del Objeto
        public int Id { get; set; }

        public string Uid { get; set; }
        public string Multicompany { get; set; } = null;

        public string Eid { get; set; }

        public int IdUserModifier { get; set; }

        public int IdUserCreator { get; set; }

        public DateTime DateModification { get; set; }

        public DateTime DateCreation { get; set; }

        public bool Active { get; set; }

        public string DimensionCode { get; set; }

        public string Dimension { get; set; } = null;

        public bool ApplyInX { get; set; }

        public bool ApplyInY { get; set; }

        public bool ApplyInZ { get; set; }

        public string Cmm { get; set; }
    }
}
