/*
 * Holds one flat dimension record, its code and name plus three booleans for the X, Y and Z axes,
 * as settable auto-properties with no methods.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewCatDimensionBaseObject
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

        /// <summary>
        /// Three independent booleans, each false until set, so any mix of axes from none to all
        /// three can be stored.
        /// </summary>
        public bool ApplyInX { get; set; }

        public bool ApplyInY { get; set; }

        public bool ApplyInZ { get; set; }

        public string Cmm { get; set; }
    }
}
