/*
 * Holds the display data for one tree node: a caption, an image resource, a preview image
 * resource, a tag and a visibility flag. It implements no change notification, so changing a
 * property raises no event.
 */
using System.ComponentModel;

namespace NorneLio.Revit.FramingExtensions4D.Forms
{
    public class TreeNodeInfoVM
    {
        private string _displayName;

        private string _resourceImage;

        private string _previewResourceImage;

        public string PreviewResourceImage
        {
            get => _previewResourceImage;
            set => _previewResourceImage = value;
        }

        public bool IsVisible
        {
            get => _isVisible;
            set => _isVisible = value;
        }

        public string DisplayName
        {
            get => _displayName;
            set => _displayName = value;
        }

        public string ResourceImage
        {
            get => _resourceImage;
            set => _resourceImage = value;
        }

        /// <summary>
        /// Nodes start visible unless IsVisible is set to false.
        /// </summary>
        private bool _isVisible = true;
        public string TAG = "";

        /// <summary>
        /// Note the parameter order: the tag comes before the preview image.
        /// </summary>
        public TreeNodeInfoVM(string name, string imageResource, string tag,string previewImageResource)
        {
            _displayName = name;
            _resourceImage = imageResource;
            _previewResourceImage = previewImageResource;
            TAG = tag;
        }
    }
}
