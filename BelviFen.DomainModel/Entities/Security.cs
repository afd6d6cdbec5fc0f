/*
 * Four entities that each hold only a virtual integer id, with no links between them.
 */
namespace BelviFen.DomainModel.Entities
{
    public class Role { public virtual int id { get; set; } }
    public class User { public virtual int id { get; set; } }
    public class Menu { public virtual int id { get; set; } }
    public class Privilege { public virtual int id { get; set; } }
}
