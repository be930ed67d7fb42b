/*
 * Base model with an Id. IsSameAs treats any two Models with equal Ids as the same, including two
 * null Ids.
 */
namespace Core.Shared.Interfaces.Models
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.OrderingRules", "SA1201:Elements should appear in the correct order", Justification = "Allow alphabetical order in this case.")]
    public abstract class Model : Empty
    {
        public string Id { get; set; }
        public virtual bool IsSameAs(object obj)
        {
            return obj is Model other && Id == other.Id;
        }
    }
}
