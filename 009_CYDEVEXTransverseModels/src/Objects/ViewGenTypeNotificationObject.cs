/*
 * Same fields as ViewGenTypeNotificationBaseObject with nothing added; both carry only this row's
 * own columns.
 */
using AutoMapper;
using CYDEVEX.Transverse.Models;
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewGenTypeNotificationObject
    {
        public int Id { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        /// <summary>
        /// Non-nullable, so an unfilled instance reports DateTime.MinValue, which is earlier than
        /// any real timestamp.
        /// </summary>
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string Uid { get; set; }
        public string TypeNotificationCode { get; set; }
        public string TypeNotification { get; set; } = null;
        public string Multicompany { get; set; } = null;
        public string Cmm { get; set; }
    }
}
