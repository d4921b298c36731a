/*
 * Builds the view model for a tree-shaped settings window and keeps each tab's preview image in
 * step with one shared SmartAssembliesSettingsVM. The constructor subscribes SettingsChangeed to
 * change events on the settings object and several of its sub-objects, then builds four nodes that
 * hold the tab providers. On each notification, SettingsChangeed visits every tab of every node
 * and calls its RefreshTabImages method by reflection, passing SAS. Each provider rebuilds an
 * image file name from a base name plus suffixes chosen by the current settings. Exceptions are
 * swallowed at every level, so one failing refresh does not stop the others.
 */
using NorneLio.CommonControls.UI.TreeConfiguration.Classes;
using NorneLio.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using NorneLio.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure;
using NorneLio.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;
using NorneLio.Wpf.Extensions.ObservableCollections;
using System.ComponentModel;
using NorneLio.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using Autodesk.Revit.DB;

namespace NorneLio.Revit.FramingExtensions4D.Forms
{
    public class SmartAssembliesTreeWindowVM : TreeWindowVM
    {
        public Document ProjectDocument { get; set; }
        /// <summary>
        /// Starts with a fresh instance, but the constructor replaces it with the instance it is
        /// given.
        /// </summary>
        private SmartAssembliesSettingsVM _sas = new SmartAssembliesSettingsVM();
        public SmartAssembliesSettingsVM SAS
        {
            get => _sas;
            set => _sas = value;
        }

        /// <summary>
        /// Hooks the change events before the nodes exist. A notification raised during that window
        /// finds TreeNodes empty and does nothing. InitTreeNodes then runs one refresh itself, so
        /// the images match the settings at creation.
        /// </summary>
        public SmartAssembliesTreeWindowVM(SmartAssembliesSettingsVM sas,Prism.Events.IEventAggregator eventAggregator = null) : base(sas)
        {
            // Overwrites whatever aggregator the settings object held, with null when none is
            // passed.
            sas._eventAggregator = eventAggregator;
            _sas = sas;
            _sas.PropertyChanged += SettingsChangeed;
            try
            {
                // If MainElementPriorities or its Priorities is null, the exception is swallowed
                // and only this subscription is skipped.
                _sas.MainElementPriorities.Priorities.ItemPropertyChanged += SettingsChangeed;
            }
            catch
            {
                //ignored
            }

            // Goes to the visibility object's own SettingsChangeed, not this class's, so
            // visibility changes do not refresh tab images here.
            _sas.VisibilityMainElement.PropertyChanged += _sas.VisibilityMainElement.SettingsChangeed;

            _sas.MainElementSplitOnEquality.PropertyChanged += SettingsChangeed;


            // Only the items in the list at this moment get a handler. A change on one of them,
            // such as IsSelected, drives the dimensioning-priority tab image.
            _sas.DimesnionPrioritys.Priority.ForEach(x => x.PropertyChanged += SettingsChangeed);

            _sas.DimesnionPrioritys.NotePositioningSettings.PropertyChanged += SettingsChangeed;

            InitTreeNodes();


        }

        /// <summary>
        /// Creates one provider per tab and groups them into nodes. TreeNodes ends up in this
        /// order: Main Element Geometry with six tabs, Smart Dimensions, Dimensioning Priority
        /// &amp; Notes, then Note Positioning. SettingsChangeed visits the tabs in the same order.
        /// </summary>
        private void InitTreeNodes()
        {
            CommonDimensioningInViewTabProvider commonDimensioningTab = new CommonDimensioningInViewTabProvider();
            DimensioningRulesTabProvider dimensionInView = new DimensioningRulesTabProvider();
            NonStandartCutsTabProvider nonStTab = new NonStandartCutsTabProvider();
            StandartCutsTabProvider standartCutsTab = new StandartCutsTabProvider();
            OpeningsTabProvider openingsTab = new OpeningsTabProvider();
            MeSlitOnEqualityTabProvider jointDimensions = new MeSlitOnEqualityTabProvider();
            SmartDimensioningTabProvider smartDimensioningTab = new SmartDimensioningTabProvider();

            var mainElementGeometryNode = new TreeViewNodeProvider("Main Element Geometry", new ObservableCollectionEx<ITreeViewTabProvider>()
            {
                commonDimensioningTab,
                dimensionInView,
                nonStTab,
                standartCutsTab,
                openingsTab,
                jointDimensions
            },"MainElementGeometry");
            // A pack URI pointing at an image built into this assembly's resources.
            mainElementGeometryNode.ImageResourceName =
                "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\MainGeometry.png";

            var smartDimensionsNode = new TreeViewNodeProvider("Smart Dimensions",new ObservableCollectionEx<ITreeViewTabProvider>()
                {
                    smartDimensioningTab
                },"SmartDimensions");
            smartDimensionsNode.ImageResourceName =
                "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\SmartDimensions.png";
 
            TreeNodes.Add(mainElementGeometryNode);
            TreeNodes.Add(smartDimensionsNode);


            DimensionPriorityTabProvider dimensionPriorityProvider = new DimensionPriorityTabProvider();
            var dimensionPriorityNode = new TreeViewNodeProvider("Dimensioning Priority & Notes", new ObservableCollectionEx<ITreeViewTabProvider>()
            {
                dimensionPriorityProvider,
            },"DimPriority");
            dimensionPriorityNode.ImageResourceName =
                "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\DimensioningPriority.png";

            TreeNodes.Add(dimensionPriorityNode);


            NotePositioningTabProvider dimensionNotesProvider = new NotePositioningTabProvider();
            // Created with the same third argument, "DimPriority", as the node before it.
            var notePositioningNode = new TreeViewNodeProvider("Note Positioning", new ObservableCollectionEx<ITreeViewTabProvider>()
            {
                dimensionNotesProvider,
            },"DimPriority");
            notePositioningNode.ImageResourceName =
                "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\NotePositioning.png";

            TreeNodes.Add(notePositioningNode);

            // Passing nulls works because SettingsChangeed never reads sender or e. Any change
            // therefore refreshes every tab.
            SettingsChangeed(null, null);
        }

        /// <summary>
        /// Every change refreshes every tab, whatever property changed. The foreach casts each node
        /// to TreeViewNodeProvider, so a node of another type throws and the outer catch ends the
        /// whole pass.
        /// </summary>
        public void SettingsChangeed(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                foreach (TreeViewNodeProvider provider in TreeNodes)
                {
                    foreach (ITreeViewTabProvider tab in provider.TabsProvider)
                    {
                        try
                        {
                            // GetMethod looks up a public instance method by name. A tab without
                            // one is skipped through ?., and an ambiguous match throws into the
                            // inner catch. The inner catch lets the remaining tabs still refresh.
                            tab.GetType().GetMethod("RefreshTabImages")?.Invoke(tab, new object[] { SAS });
                        }
                        catch
                        {
                            //ignored
                        }
                    }
                }
            }
            catch
            {
                //ignored
            }
        }
    }

    

    //SETTINGS FOR NOTES AND PRIORITIES

    public class DimensionPriorityTabProvider : TreeViewTabProviderBase
    {
        public DimensionPriorityTabProvider()
        {
            TAG = "DimensioningPriority";
            DisplayName = "Dimensioning Priority and Notes";
            TabOutterImage =
                "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\DimensionPrioritySide.png";
            TabInnerImage =
                "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\DimensioningPriority.png";

        }

        /// <summary>
        /// Changes only the outer image; the inner image keeps its constructor value. Find takes
        /// the first item with IsSelected set. Its Item value picks a two-letter suffix, and Eaves
        /// and SlopedEaves share "HE". With no selection, or any unlisted value, the plain base
        /// name stays. For example, a selected Opening gives "DimensionPrioritySideOO.png".
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string image = "DimensionPrioritySide";

                try
                {
                    var selected = settings.DimesnionPrioritys.Priority.Find(x => x.IsSelected);
                    if (selected != null)
                    {
                        switch (selected.Item)
                        {
                            case DimensionableItemType.Eaves:
                            case DimensionableItemType.SlopedEaves:
                                image += "HE";
                                break;
                            case DimensionableItemType.Opening:
                                image += "OO";
                                break;
                            
                            case DimensionableItemType.StandartCut:
                                image += "TD";
                                break;
                            case DimensionableItemType.NonStandartCut:
                                image += "NC";
                                break;
                            case DimensionableItemType.StandartCutValue:
                                image += "SC";
                                break;

                            //CUTS
                            case DimensionableItemType.PinnedCut:
                                image += "PC";
                                break;
                            case DimensionableItemType.HorisontalHip:
                                image += "HH";
                                break;
                            case DimensionableItemType.WideningSpandrel:
                                image += "WS";
                                break;
                             case DimensionableItemType.RegionBoundary:
                                image += "RB";
                                break;

                                
                                

                        }
                    }
                }catch { }

                TabOutterImage =
                    "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\" +
                    image + ".png";
            }
            catch
            {
                //ignored
            }
        }
    }

    public class NotePositioningTabProvider : TreeViewTabProviderBase
    {
        public NotePositioningTabProvider()
        {
            TAG = "NotesPositioning";
            DisplayName = "Note Positioning";
            TabOutterImage =
                "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\NotePositioningSide.png";

        }
        /// <summary>
        /// Underline suffixes are appended in a fixed order, T, B, L, R, and only when
        /// PutNoteUnderlines is true. "C" follows, independent of that flag. For example, top and
        /// left underlines with joined corners give "NotePositioningTLC.png".
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string image = "NotePositioning";

                if (settings.DimesnionPrioritys.NotePositioningSettings.PutNoteUnderlines)
                {
                    if(settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineTop)
                    {
                        image += "T";
                    }
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineBottom)
                    {
                        image += "B";
                    }
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineLeft)
                    {
                        image += "L";
                    }
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineRight)
                    {
                        image += "R";
                    }
                }
                if (settings.DimesnionPrioritys.NotePositioningSettings.JoinDimensionCorners)
                {
                    image += "C";
                }

                image += ".png";

                // Set as a relative path, unlike the pack URIs assigned in the constructors.
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + image;
            }
            catch
            {
                //ignored
            }
        }
    }

    

    public class OpeningsSettings
    {
        string CurrentNode = "Main";
        string CurrentTab = "InView";

        public OpeningsSettings()
        {
            
        }
    }






    //SETTINGS FOR TABS

    //Common settings
    public class CommonDimensioningInViewTabProvider : TreeViewTabProviderBase
    {
        public CommonDimensioningInViewTabProvider()
        {
            TAG = "CommonDimensioningInView";
            DisplayName = "Common Dimensioning in View";
            TabOutterImage =
                "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\CommonDimensioningSide.png";

          
        }
        /// <summary>
        /// Appends F, S and B in that order for each true check on MainElementPriorities. For
        /// example, front and back give "CommonDimensioningFB.png", and none gives
        /// "CommonDimensioning.png".
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string image = "CommonDimensioning";

                if (settings.MainElementPriorities.Front())
                {
                    image += "F";
                }
                if (settings.MainElementPriorities.Side())
                {
                    image += "S";
                }
                if (settings.MainElementPriorities.Back())
                {
                    image += "B";
                }

                image += ".png";

                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + image;
            }
            catch
            {
                //ignored
            }
        }
    }
    
    public class DimensioningRulesTabProvider : TreeViewTabProviderBase
    {
        public DimensioningRulesTabProvider()
        {
            TAG = "DimensioningRules";
            DisplayName = "Dimensioning Rules";
            TabOutterImage =
                "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\DimensioningRulesSide.png";            
        }
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string image = "DimensioningRules";

                // Both checks compare the same property, so at most one suffix is added. Any other
                // rule adds none.
                if (settings.PositioningRule == FramingDimensioning.BusinessLogic.Model.Enumerations.DimensionPositioningRules.TopLeft)
                {
                    image += "TL";
                }
                if (settings.PositioningRule == FramingDimensioning.BusinessLogic.Model.Enumerations.DimensionPositioningRules.NearestSide)
                {
                    image += "NS";
                }

                image += ".png";

                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + image;
            }
            catch
            {
                //ignored
            }
        }
    }
    public class NonStandartCutsTabProvider : TreeViewTabProviderBase
    {
        public NonStandartCutsTabProvider()
        {
            TAG = "NonStandartCuts";
            DisplayName = "NonStandardCuts";
            TabOutterImage =
                "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\NonStandartCutsSide.png";
        }
        /// <summary>
        /// Adds the positioning suffix, then "J" when non-standard cuts are joined. For example,
        /// NearestSide with joining gives "NonStandartCutsNSJ.png".
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string image = "NonStandartCuts";

                if (settings.PositioningRule == FramingDimensioning.BusinessLogic.Model.Enumerations.DimensionPositioningRules.TopLeft)
                {
                    image += "TL";
                }
                else
                if (settings.PositioningRule == FramingDimensioning.BusinessLogic.Model.Enumerations.DimensionPositioningRules.NearestSide)
                {
                    image += "NS";
                }

                if (settings.JoinNonStandartCuts)
                {
                    image += "J";
                }

                image += ".png";

                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + image;
            }
            catch
            {
                //ignored
            }
        }
    }
    public class StandartCutsTabProvider : TreeViewTabProviderBase
    {
        public StandartCutsTabProvider()
        {
            TAG = "StandartCuts";
            DisplayName = "StandardCuts";
            TabOutterImage =
                "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\StandartCutsSide.png";
        }
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string image = "StandartCuts";

                if (settings.PositioningRule == FramingDimensioning.BusinessLogic.Model.Enumerations.DimensionPositioningRules.TopLeft)
                {
                    image += "TL";
                }
                else
                if (settings.PositioningRule == FramingDimensioning.BusinessLogic.Model.Enumerations.DimensionPositioningRules.NearestSide)
                {
                    image += "NS";
                }

                // "JALL" takes precedence: JoinStandartCuts is read only when the combined join is
                // off. For example, TopLeft with both flags set gives "StandartCutsTLJALL.png".
                if(settings.JoinStandartAndNonStandartCuts)
                {
                    image += "JALL";
                }
                else
                if (settings.JoinStandartCuts)
                {
                    image += "J";
                }

                image += ".png";

                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + image;
            }
            catch
            {
                //ignored
            }
        }
    }
    public class OpeningsTabProvider : TreeViewTabProviderBase
    {
        public OpeningsTabProvider()
        {
            TAG = "Openings";
            DisplayName = "Openings";
            TabOutterImage =
                "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\OpeningsSide.png";
        }
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string image = "Openings";

                if (settings.PositioningRule == FramingDimensioning.BusinessLogic.Model.Enumerations.DimensionPositioningRules.TopLeft)
                {
                    image += "TL";
                }
                else
                if (settings.PositioningRule == FramingDimensioning.BusinessLogic.Model.Enumerations.DimensionPositioningRules.NearestSide)
                {
                    image += "NS";
                }

                if (settings.JoinOpeningsInOneLine)
                {
                    image += "J";
                }

                // Strictly greater than 4 gives "DO"; 4 or less gives "DC", so every name carries
                // one of the two. For example, TopLeft, joined openings and a value of 5 give
                // "OpeningsTLJDO.png".
                if(settings.CutIsOpeningIfBiggerThen>4)
                {
                    image += "DO";
                }else
                {
                    image += "DC";
                }

                image += ".png";

                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + image;
            }
            catch
            {
                //ignored
            }
        }
    }
    public class MeSlitOnEqualityTabProvider : TreeViewTabProviderBase
    {
        public MeSlitOnEqualityTabProvider()
        {
            TAG = "MESlitOnEquality";
            DisplayName = "Split Dimensions on Equality";
            TabOutterImage =
                "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\JointDimensionsSide.png";
        }
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                // The image base name differs from the TAG and DisplayName; the file is looked up
                // under this name. "J" is appended when splitting on equality is on.
                string image = "JointDimensions";


                if (settings.MainElementSplitOnEquality.SplitDimensionsOnEquality)
                {
                    image += "J";
                }

                image += ".png";

                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + image;
            }
            catch
            {
                //ignored
            }
        }
    }

    //Smart Dimensioning
    public class SmartDimensioningTabProvider : TreeViewTabProviderBase
    {
        public SmartDimensioningTabProvider()
        {
            TAG = "SmartDimensioningTabTemplate";
            // The caption comes from a localization lookup by key rather than a literal.
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionSmartDimensions");
            TabOutterImage =
                "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\SmartDimensionsSide.png";

            TabInnerImage =
                "pack://application:,,,/NorneLio.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\SmartDimensionsBottom.png";
        }

        /// <summary>
        /// Empty, so both images keep their constructor values. Because the method exists, the
        /// reflective lookup finds it and the call does nothing.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
        }
    }

}
