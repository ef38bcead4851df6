/*
 * Holds one flat integration-record row with the same record columns as
 * ViewSegRecordIntegrationBaseObject. It adds the linked point's columns under the
 * SynPointIntegration prefix, such as its URL, method and retry settings. It only carries values:
 * nothing here calls that URL or counts retries.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewSegRecordIntegrationObject
    {
        public int Id { get; set; }

        /// <summary>
        /// Unique identifier
        /// </summary>
        public string Uid { get; set; }

        /// <summary>
        /// Unique foreign key
        /// </summary>
        public string Eid { get; set; }

        /// <summary>
        /// User who makes modification
        /// </summary>
        public int IdUserModifier { get; set; }

        /// <summary>
        /// User who makes creation
        /// </summary>
        public int IdUserCreator { get; set; }

        /// <summary>
        /// Modification date
        /// </summary>
        public DateTime DateModification { get; set; }

        /// <summary>
        /// Creation date
        /// </summary>
        public DateTime DateCreation { get; set; }

        /// <summary>
        /// Indicates if it is alive
        /// </summary>
        public bool Active { get; set; }

        public string RecordIntegrationCode { get; set; }
        public string Message { get; set; }
        public string Response { get; set; }
        public string CodeResponse { get; set; }
        /// <summary>
        /// IdObject is nullable while IdPointIntegration is plain int, so a row without a point
        /// reads 0 there, and a check for a missing point has to test for 0 rather than null.
        /// </summary>
        public int? IdObject { get; set; }
        public int IdPointIntegration { get; set; }
        public string SynPointIntegrationPointIntegrationCode { get; set; }
        public string SynPointIntegrationTableLocal { get; set; }
        public string SynPointIntegrationCondition { get; set; }
        public string SynPointIntegrationUrlConsume { get; set; }
        /// <summary>
        /// These point settings are all nullable or strings, so unlike IdPointIntegration they read
        /// null when never set.
        /// </summary>
        public int? SynPointIntegrationIdPointIntegration { get; set; }
        public int? SynPointIntegrationIdSystemIntegrate { get; set; }
        public string SynPointIntegrationMethod { get; set; }
        public int? SynPointIntegrationAmountRetries { get; set; }
        public int? SynPointIntegrationIntervalRetries { get; set; }
        public string SynPointIntegrationCodesRetries { get; set; }
        public string SynPointIntegrationCmm { get; set; }
        /// <summary>
        /// NumberRetry sits on the record row itself, apart from the point's
        /// SynPointIntegrationAmountRetries. This class does not compare the two or cap one by the
        /// other.
        /// </summary>
        public int? NumberRetry { get; set; }
        public string Cmm { get; set; }
        #region Relationship Many to One

        /// <summary>
        /// These null initializers match the default of a string property, so each value stays null
        /// until it is set.
        /// </summary>
        public string RecordIntegration { get; set; } = null;

        public string SynPointIntegrationPointIntegration { get; set; } = null;

        public string Multicompany { get; set; } = null;
        #endregion
    }
}
