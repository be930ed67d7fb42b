/*
 * Favorite file lists read from configuration, with a flag for replacing the existing favorites.
 * Favorites starts as an empty array rather than null.
 */
using System.Diagnostics.CodeAnalysis;

namespace Core.Shared.Interfaces.MediaService.Models
{
    public class FavoriteFilesConfigurationModel
    {
        public bool ReplaceExistingFavorites { get; set; } = default(bool);

        [SuppressMessage("StyleCop.CSharp.OrderingRules", "SA1201:Elements should appear in the correct order", Justification = "Reviewed. Suppression is OK here.")]
        public FavoriteFilesModel[] Favorites { get; set; } = System.Array.Empty<FavoriteFilesModel>();
    }
}
