using NorneLio.Revit.FramingExtensions4D.Forms.RP;

namespace NorneLio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    /// <summary>
    /// ViewModel для отображения разделенных типов стоек и перемычек
    /// </summary>
    public class VerticalAndHorizontalTypesVM
    {
        /// <summary>
        /// ViewModel списков свойств для группы сотек
        /// </summary>
        public TypeSettingsVM VerticalElementsSettings { get; set; }

        /// <summary>
        /// ViewModel списков свойств для группы перемычек
        /// </summary>
        public TypeSettingsVM HorizontalElementsSettings { get; set; }
    }

    /// <summary>
    /// Holds the settings of one element group; VerticalAndHorizontalTypesVM keeps one instance for
    /// studs and one for headers. Every setting, including the selected type and the apply-to-all
    /// option, is a RuleParameterExtended. Nothing here assigns them, so each property stays null
    /// until set from outside, and callers must check before use.
    /// </summary>
    public class TypeSettingsVM
    {
        /// <summary>
        /// Выбранный тип
        /// </summary>
        public RuleParameterExtended SelectedType { get; set; }

        /// <summary>
        /// Список доступных ширин
        /// </summary>
        public RuleParameterExtended Width { get; set; }

        /// <summary>
        /// Список доступных глубин
        /// </summary>
        public RuleParameterExtended Depth { get; set; }

        /// <summary>
        /// Глубина по слоям (если тип КСИ)
        /// </summary>
        public RuleParameterExtended DepthByLayer { get; set; }

        /// <summary>
        /// Для всех элементов
        /// </summary>
        public RuleParameterExtended UseForAll { get; set; }
    }
}
