/*
 * Pairs a text note formula with general text note settings, synchronizing the formula's selection
 * each time one is assigned.
 */
using NorneLio.WorkshopDrawings.TextNote;
using NorneLio.WorkshopDrawings.TextNote.TextNoteFormula;

namespace NorneLio.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    public class MainTextNoteSettings
    {
        private TextNoteFormula _formula;

        public TextNoteFormula Formula
        {
            get { return _formula; }
            set
            {
                _formula = value;
                // A null formula is stored without synchronizing.
                _formula?.SynchronizeSelectedWithAvailabale();
            }
        }

        public TextNoteGeneralSettings TextNoteSettings { get; set; }
    }
}
