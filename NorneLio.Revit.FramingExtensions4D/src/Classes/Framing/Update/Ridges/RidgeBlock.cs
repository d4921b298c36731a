/*
 * Holds one ridge connection together with the settings that govern it; the settings start as a
 * fresh default instance.
 */
using NorneLio.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace NorneLio.Revit.FramingExtensions4D.Classes.Framing.Update.Ridges
{
    public class RidgeBlock
    {
        public RidgeBlockSettings BlockSettings { get; set; } = new RidgeBlockSettings();
        public RidgeBlock()
        {

        }
        /// <summary>
        /// Stays null until assigned, since the empty constructor sets nothing.
        /// </summary>
        public CustomConnectionBase Block { get; set; }
    }
}
