namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Object map for view ViewDocCenterCost
    /// </summary>
    public class ViewDocCenterCostObject
    {
        /// <summary>
        /// Id field property
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Uid field property
        /// </summary>
        public string Uid { get; set; }
        /// <summary>
        /// Eid field property
        /// </summary>
        public string Eid { get; set; }
        /// <summary>
        /// IdUserModifier field property
        /// </summary>
        public int IdUserModifier { get; set; }
        /// <summary>
        /// IdUserCreator field property
        /// </summary>
        public int IdUserCreator { get; set; }
        /// <summary>
        /// DateModification field property
        /// </summary>
        public System.DateTime DateModification { get; set; }
        /// <summary>
        /// DateCreation field property
        /// </summary>
        public System.DateTime DateCreation { get; set; }
        /// <summary>
        /// Active field property
        /// </summary>
        public bool Active { get; set; }

        /// <summary>
        /// CenterCostCode field property
        /// </summary>
        public string CenterCostCode { get; set; }


        /// <summary>
        /// Cmm field property
        /// </summary>
        public string Cmm { get; set; }

        /// <summary>
        /// CenterCost field property
        /// </summary>
        public string CenterCost { get; set; }

        /// <summary>
        /// Multicompany field property
        /// </summary>
        public string Multicompany { get; set; }
    }

}
