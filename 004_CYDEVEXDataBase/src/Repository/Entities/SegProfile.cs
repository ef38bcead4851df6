/*
 * Gathers in seven collections every row that refers to a profile: document state links, home
 * blocks, forms, functionalities, document subtypes, thirds and users. The link types in this
 * document, and SegUser, each carry an IdProfileNavigation of this type. Every collection starts
 * as an empty List, so rows can be added to a new instance without a null check.
 */
using System.Collections.Generic;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class SegProfile : SegProfileObject
{
    public virtual ICollection<DocStateTypeDocumentProfile> DocStateTypeDocumentProfile { get; set; } = new List<DocStateTypeDocumentProfile>();

    public virtual ICollection<SegProfileBlockHome> SegProfileBlockHome { get; set; } = new List<SegProfileBlockHome>();

    public virtual ICollection<SegProfileForm> SegProfileForm { get; set; } = new List<SegProfileForm>();

    public virtual ICollection<SegProfileFunctionality> SegProfileFunctionality { get; set; } = new List<SegProfileFunctionality>();

    public virtual ICollection<SegProfileSubtypeDocument> SegProfileSubtypeDocument { get; set; } = new List<SegProfileSubtypeDocument>();

    public virtual ICollection<SegProfileThird> SegProfileThird { get; set; } = new List<SegProfileThird>();

    /// <summary>
    /// SegUser holds a required IdProfileNavigation, so every user appears in exactly one profile's
    /// list.
    /// </summary>
    public virtual ICollection<SegUser> SegUser { get; set; } = new List<SegUser>();
}
