/*
 * Holds one record's values in settable auto-properties with no logic.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class GenCurrencyObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string CurrencyCode { get; set; }
        /// <summary>
        /// Change is double and reads 0.0 until set; in double arithmetic 100 / 0.0 yields positive
        /// infinity rather than throwing.
        /// </summary>
        public double Change { get; set; }
        public string Cmm { get; set; }

        public string Currency { get; set; } = null;
        public string Abbreviation { get; set; } = null;
        public GenCurrencyObject()
        {

        }
    }
}
