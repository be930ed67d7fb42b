/*
 * A single named favorite with its search details and a semicolon-separated ExcludingFavorites
 * list; ToString gives "Id:Title".
 */
using System.Diagnostics.CodeAnalysis;

namespace Core.Shared.Interfaces.MediaService.Models
{
    [SuppressMessage("StyleCop.CSharp.OrderingRules", "SA1201:Elements should appear in the correct order", Justification = "Allow property ExcludingFavorites depends on.")]
    public sealed class FavoriteFilesModel : Empty
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public FileSearchDetailsModel[] SearchDetails { get; set; }
        public string ExcludingFavorites { get; set; }

        /// <summary>
        /// "a;b" gives ["a","b"], "" gives one empty entry, and null throws.
        /// </summary>
        public string[] GetExcludingFavorites() => ExcludingFavorites.Split(';');

        public override string ToString()
        {
            return $"{Id}:{Title}";
        }
    }
}
