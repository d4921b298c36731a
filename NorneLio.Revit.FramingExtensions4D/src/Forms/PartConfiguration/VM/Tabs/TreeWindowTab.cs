/*
 * Plain tree tab that stores only the caption and TAG passed in. It derives from
 * TreeViewTabProviderBase instead of the hover-image base.
 */
using NorneLio.CommonControls.UI.TreeConfiguration.Classes;
using System.ComponentModel;

namespace NorneLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class TreeWindowTab : TreeViewTabProviderBase
    {
        public TreeWindowTab(string displayName, string tag)
        {
            TAG = tag;
            DisplayName = displayName;
        }
    }
}
