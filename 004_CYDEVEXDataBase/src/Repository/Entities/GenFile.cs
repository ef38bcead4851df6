/*
 * File record that collects the executor links referring to it.
 */
using CYDEVEX.Transverse.Models.Objects;
using System.Collections.Generic;

namespace CYDEVEX.DataBase.Repository.Entities;

public class GenFile: GenFileObject
{
    public virtual ICollection<ProExecutorsFile> ProExecutorsFile { get; set; } = new List<ProExecutorsFile>();
}
