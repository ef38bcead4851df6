/*
 * Links a file to an executor and records review and approval state, in a short form and a long
 * form. The long form adds the file's object id, main flag, link, type, size, hash and
 * description, and the executor's cost and key columns. All members are settable properties with
 * no logic.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewProExecutorsFileBaseDTO
    {
        public int Id { get; set; }

        /// <summary>
        /// Reviewed and Approved are nullable, so each has three states. Nothing ties Approved to
        /// Reviewed or requires DateApproval to be set when Approved is true.
        /// </summary>
        public bool? Reviewed { get; set; }

        public bool? Approved { get; set; }

        public DateTime? DateRevision { get; set; }

        public DateTime? DateApproval { get; set; }

        public int IdFile { get; set; }

        public string GenFileFileCode { get; set; }

        public int IdExecutors { get; set; }

        public string ProExecutorsExecutorsCode { get; set; }

        public string Cmm { get; set; }

        public string ExecutorsFile { get; set; } = null;

        public string GenFileFile { get; set; } = null;

        public string ProExecutorsExecutors { get; set; } = null;

    }

    /// <summary>
    /// Repeats each base member with the same name and type and adds the GenFile and ProExecutors
    /// columns. It does not inherit from the base.
    /// </summary>
    public class ViewProExecutorsFileDTO
    {
        public int Id { get; set; }

        public bool? Reviewed { get; set; }

        public bool? Approved { get; set; }

        public DateTime? DateRevision { get; set; }

        public DateTime? DateApproval { get; set; }

        public int IdFile { get; set; }

        public string GenFileFileCode { get; set; }

        public int GenFileIdObject { get; set; }

        public bool? GenFileIsMain { get; set; }

        public string GenFileLink { get; set; }

        public int GenFileIdTypeFile { get; set; }

        /// <summary>
        /// Size is nullable, so a missing size is null, which is distinct from 0.
        /// </summary>
        public double? GenFileSize { get; set; }

        public string GenFileCmm { get; set; }

        /// <summary>
        /// The hash is kept as plain text, and no member computes it or checks it against the file.
        /// </summary>
        public string GenFileHashFile { get; set; }

        public int IdExecutors { get; set; }

        public string ProExecutorsExecutorsCode { get; set; }

        public double ProExecutorsCost { get; set; }

        public int ProExecutorsIdScheduleJob { get; set; }

        public int ProExecutorsIdUser { get; set; }

        public int ProExecutorsIdScheduleExecutors { get; set; }

        public string ProExecutorsCmm { get; set; }

        public string Cmm { get; set; }

        public string ExecutorsFile { get; set; } = null;

        public string GenFileFile { get; set; } = null;

        public string GenFileTable { get; set; } = null;

        public string GenFileDescription { get; set; } = null;

        public string ProExecutorsExecutors { get; set; } = null;

        public string ProExecutorsUnitTime { get; set; } = null;

    }
}
