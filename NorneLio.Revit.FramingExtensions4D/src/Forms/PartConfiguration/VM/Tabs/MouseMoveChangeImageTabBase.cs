/*
 * Base for tree tabs whose preview images change as the mouse moves over captions. Subclasses set
 * BaseImagePath and BaseImageName and then call SetDefaultImages, which writes the TabInnerImage
 * (2D) and TabOutterImage (3D) paths. MouseEnterCommand reads image suffixes from the hovered
 * UiGroupCaption and rebuilds both paths, and MouseLeaveCommand restores the defaults. Every path
 * is rebuilt through GetBaseImagePath, which picks the image folder from the GLOBAL_STATE host
 * type and steel-tool check at the time of that call.
 */
using System;
using System.Windows.Input;
using NorneLio.CommonControls.UI.TreeConfiguration.Classes;
using NorneLio.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using NorneLio.Wpf.Extensions.Base;
using NorneLio.Wpf.Extensions.EventsHandlers.WeakAction;

namespace NorneLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class MouseMoveChangeImageTabBase : TreeViewTabProviderWithAddRemove
    {
        public int SelectedTypeTabIndex { get; set; }
        /// <summary>
        /// Folder URI ending in a backslash, so image names are appended directly. If it is still
        /// empty when SetDefaultImages runs, each path is just the bare file name.
        /// </summary>
        public string BaseImagePath = "";
        public string BaseImageName = "";

        /// <summary>
        /// Passes null add and remove callbacks to the provider base.
        /// </summary>
        public MouseMoveChangeImageTabBase():base(null,null)
        {
           
        }

        public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction): base(addTabAction, removeTabAction)
        {

        }

        public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
        }

        /// <summary>
        /// Resets both images to their suffix-free names. For example, base name
        /// LConnectionTree_Tab2 gives LConnectionTree_Tab2_2D.png and LConnectionTree_Tab2_3D.png.
        /// </summary>
        public void SetDefaultImages()
        {
            SetSecondaryImage("");
            SetPrimaryImage("");
        }
        /// <summary>
        /// Builds the outer (3D) image. A non-blank parameter goes after _3D_, so parameter A gives
        /// Name_3D_A.png. A null, empty or whitespace parameter gives Name_3D.png.
        /// </summary>
        private void SetSecondaryImage(string parameter)
        {
            if (!string.IsNullOrWhiteSpace(parameter))
            {
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D_" + parameter + ".png";
            }
            else
            {
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D.png";
            }
        }
        
        /// <summary>
        /// Chooses the resource folder for the current host and tool. Paths containing
        /// NonSheathingParts are matched against that folder's Images prefix, and all others
        /// against the main one. Non-wall hosts switch to FloorMetal or FloorWood images depending
        /// on the steel-tool check. Wall hosts using the steel tool switch to ImagesM. For example,
        /// ...Resources\Images\Tabs\SheathingLayout\ on a non-wall host without the steel tool
        /// becomes ...Resources\ImagesFloorWood\Tabs\SheathingLayout\. A path that does not contain
        /// the prefix passes through Replace unchanged.
        /// </summary>
        private string GetBaseImagePath()
        {
            string beforeReplaceStr = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images";
            if (this.BaseImagePath.Contains("NonSheathingParts"))
            {
                beforeReplaceStr = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images";
                if (GLOBAL_STATE.FRAME_HOST_TYPE != GLOBAL_STATE.FrameHostType.WALL)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return this.BaseImagePath.Replace(beforeReplaceStr, "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorMetal");
                    }
                    return this.BaseImagePath.Replace(beforeReplaceStr, "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorWood");
                }
                else if (GLOBAL_STATE.IsSteelTool())
                {
                    return this.BaseImagePath.Replace(beforeReplaceStr, "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesM");
                }
            }
            else
            {

                if (GLOBAL_STATE.FRAME_HOST_TYPE != GLOBAL_STATE.FrameHostType.WALL)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return this.BaseImagePath.Replace(beforeReplaceStr, "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorMetal");
                    }
                    return this.BaseImagePath.Replace(beforeReplaceStr, "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorWood");
                }
                else if (GLOBAL_STATE.IsSteelTool())
                {
                    return this.BaseImagePath.Replace(beforeReplaceStr, "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesM");
                }
            }
            // Reached for wall hosts without the steel tool in both branches, which keep the
            // folder as written.
            return this.BaseImagePath;
        }

        /// <summary>
        /// Builds the inner (2D) image with the same suffix rule as SetSecondaryImage, using _2D_
        /// and _2D.png.
        /// </summary>
        private void SetPrimaryImage(string parameter)
        {
            if (!string.IsNullOrWhiteSpace(parameter))
            {
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D_" + parameter +".png";
            }
            else
            {
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D.png";
            }
        }

        /// <summary>
        /// Created lazily on first read, so every binding gets the same instance until a value
        /// assigned through the setter replaces it. XmlIgnore keeps the command out of XML
        /// serialization of the tab.
        /// </summary>
        private ICommand _mouseEnterCommand;
        [System.Xml.Serialization.XmlIgnore]
        public ICommand MouseEnterCommand
        {
            get
            {
                if (_mouseEnterCommand == null)
                {
                    _mouseEnterCommand = new RelayCommandWithRS(MouseEnter);
                }
                return _mouseEnterCommand;
            }
            set
            {
                _mouseEnterCommand = value;
            }
        }

        /// <summary>
        /// Same lazy creation and replacement rule as MouseEnterCommand.
        /// </summary>
        private ICommand _mouseLeaveCommand;
        [System.Xml.Serialization.XmlIgnore]
        public ICommand MouseLeaveCommand
        {
            get
            {
                if (_mouseLeaveCommand == null)
                {
                    _mouseLeaveCommand = new RelayCommandWithRS(MouseLeave);
                }
                return _mouseLeaveCommand;
            }
            set
            {
                _mouseLeaveCommand = value;
            }
        }

        /// <summary>
        /// Only a UiGroupCaption parameter has any effect; null or any other type leaves the images
        /// as they are. Each blank suffix resets its image to the default. A caption with only
        /// DisplayImage set therefore shows its 2D variant next to the plain 3D image. Any
        /// exception is caught and discarded, leaving the last assigned images.
        /// </summary>
        private void MouseEnter(object param)
        {
            try
            {
                if (param != null)
                {
                    UiGroupCaption caption = param as UiGroupCaption;
                    if (caption != null)
                    {
                        if (!string.IsNullOrWhiteSpace(caption.DisplayImage))
                        {
                            this.SetPrimaryImage(caption.DisplayImage);
                        }
                        else
                        {
                            this.SetPrimaryImage("");
                        }
                        if (!string.IsNullOrWhiteSpace(caption.DisplayImageSecondary))
                        {
                            this.SetSecondaryImage(caption.DisplayImageSecondary);
                        }
                        else
                        {

                            this.SetSecondaryImage("");
                        }

                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Restores both default images whatever the parameter is.
        /// </summary>
        private void MouseLeave(object param)
        {
            this.SetDefaultImages();
        }
    }
}
