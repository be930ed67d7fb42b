/*
 * A preview summary with an alert flag and a description that starts empty.
 */
namespace Core.Shared.Interfaces.MediaService.Models
{
    public class PreviewModel : Empty
    {
        public bool HasAlert { get; set; } = default(bool);
        public string Description { get; set; } = string.Empty;
    }
}
