/*
 * Notification-type lookup row with no behaviour. It holds the audit fields, TypeNotificationCode,
 * the TypeNotification name, Multicompany and Cmm.
 */
using AutoMapper;
using CYDEVEX.Transverse.Models;
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewGenTypeNotificationBaseObject
    {
        public int Id { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        /// <summary>
        /// Plain bool, so a new instance starts false until it is set.
        /// </summary>
        public bool Active { get; set; }
        public string Uid { get; set; }
        public string TypeNotificationCode { get; set; }
        public string TypeNotification { get; set; } = null;
        public string Multicompany { get; set; } = null;
        public string Cmm { get; set; }
    }
}
