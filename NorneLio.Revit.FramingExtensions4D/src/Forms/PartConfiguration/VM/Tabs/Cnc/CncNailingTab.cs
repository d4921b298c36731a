/*
 * Builds tree-view tab providers for the CNC configuration pages. A fluent builder collects a tag,
 * a caption, an inner image, add and remove callbacks and a data context, and Build hands them to
 * a TreeViewTabProviderWithAddRemove in one step. Each remaining class fixes a TAG, a localized
 * caption, an image folder and a base image name in its constructor. It then calls
 * SetDefaultImages from MouseMoveChangeImageTabBase, which turns those values into the 2D and 3D
 * tab image paths. Swapping images on hover comes entirely from that base class.
 */
using NorneLio.CommonControls.UI.TreeConfiguration.Classes;
using NorneLio.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using NorneLio.Revit.FramingExtensions4D.Classes.Utils;
using NorneLio.Wpf.Extensions.EventsHandlers.WeakAction;
using System.ComponentModel;
using System.Text;

namespace NorneLio.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    /// <summary>
    /// Fluent builder: each setter stores one value and returns the same instance, so calls chain
    /// from InitNew to Build. No value is validated. Any string or callback that is never set
    /// reaches the provider as null, and the inner image keeps its field default.
    /// </summary>
    public class AddRemoveConfigurationTabBuilder
    {
        private string _tagName;
        private string _displayName;

        /// <summary>
        /// Inner image used when SetTabInnerImage is never called. It is a pack URI into this
        /// assembly's resources.
        /// </summary>
        private string _tabInnerImage = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\SidingNailing_Tab_2D.png";
        /// <summary>
        /// No setter writes this field or the group box name, so every built provider gets false
        /// here and a null group box caption.
        /// </summary>
        private bool _tabOutterImageVisible = false;
        private string _groupBoxDisplayName;


        /// <summary>
        /// Both callbacks go to the provider's constructor rather than to property setters. Each
        /// stays null if its setter is not called.
        /// </summary>
        private WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
        private WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;

        /// <summary>
        /// Object copied as-is into the provider's Data property by Build.
        /// </summary>
        private object _dataContext;

        /// <summary>
        /// Starting point for a chain, for example
        /// InitNew().SetTagName(t).SetDisplayName(d).SetDataContext(vm).Build().
        /// </summary>
        public static AddRemoveConfigurationTabBuilder InitNew()
        {
            return new AddRemoveConfigurationTabBuilder();
        }


        public AddRemoveConfigurationTabBuilder SetTagName(string tagName)
        {
            _tagName = tagName;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetDisplayName(string displayName)
        {
            _displayName = displayName;
            return this;
        }
        public AddRemoveConfigurationTabBuilder SetTabInnerImage(string tabInnerImage)
        {
            _tabInnerImage = tabInnerImage;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetAddTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _addTabAction = action;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetRemoveTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _removeTabAction = action;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetDataContext(object dataContext)
        {
            _dataContext = dataContext;
            return this;
        }

        /// <summary>
        /// Creates a new provider on each call, so one builder can produce several providers with
        /// the same settings.
        /// </summary>
        public TreeViewTabProviderWithAddRemove Build()
        {
            return new TreeViewTabProviderWithAddRemove(_addTabAction,_removeTabAction)
            {
                TAG = _tagName,
                DisplayName = _displayName,
                TabInnerImage = _tabInnerImage,
                TabOutterImageVisible = _tabOutterImageVisible,
                GroupBoxDisplayName = _groupBoxDisplayName,
                Data = _dataContext
            };
        }


    }
    public class CncNailingTab:MouseMoveChangeImageTabBase
    {

        public CncNailingTab() : base()
        {
            TAG = "CncNailingTab";
            // The tab caption and the group box caption use the same localization key, each with
            // an empty second argument.
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
            GroupBoxDisplayName= FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
            BaseImagePath = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";
            // Runs after BaseImagePath and BaseImageName are assigned. The base constructor runs
            // before this body, while both are still empty, so the image paths can only be built
            // here.
            SetDefaultImages();
        }
    }

    public class InteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Both captions come from localization keys the caller supplies, each paired with a
        /// caller-supplied default text. This lets one class serve tabs with different labels.
        /// </summary>
        public InteriorSheatingNailingTab(string displayNameMlCode,string displayNameDefault,string groupBoxNameMlCode,string groupBoxNameDefault) : base()
        {
            TAG = "InteriorSheatingNailingTab";
            DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
            BaseImagePath = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }
    }

    public class ExteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Built the same way as the interior tab except for TAG. It uses the same CNC image folder
        /// and base name.
        /// </summary>
        public ExteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault) : base()
        {
            TAG = "ExteriorSheatingNailingTab";
            DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
            BaseImagePath = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }
    }

    public class ElementIdNameConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementIdNameConfigTab() : base()
        {
            TAG = "ElementIdNameConfigTab";
            // Unlike the nailing tabs, this constructor sets no group box caption.
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
            BaseImagePath = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Mark_Tab";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }

    public class ElementNamingConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementNamingConfigTab() : base()
        {
            TAG = "ElementIdNameConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
            BaseImagePath = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Mark_Tab";
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }
    }

    public class MembraneNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public MembraneNailingConfigTab() : base()
        {
            TAG = "MembraneNailingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionMembraneNailing", "Membrane Nailing");
            BaseImagePath = "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            // Its own base name makes the defaults resolve to MembraneNailing_Tab_2D.png and
            // MembraneNailing_Tab_3D.png in the CNC folder, after any folder substitution made by
            // the base class.
            BaseImageName = "MembraneNailing_Tab";
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }
    }



}
