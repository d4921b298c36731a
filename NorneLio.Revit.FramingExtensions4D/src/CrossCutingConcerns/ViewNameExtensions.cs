using System;
using Autodesk.Revit.DB;

namespace NorneLio.Revit.FramingExtensions4D.CrossCutingConcerns.Exceptions.ExtensionMethods
{
    public static class ViewNameExtensions
    {
        /// <summary>
        /// Renames the view. A name the host refuses (one that another view has) leaves the view as
        /// it was; the caller reads the name back to see whether it took.
        /// </summary>
        public static void SetViewName(this View view, string name)
        {
            try
            {
                view.Name = name;
            }
            catch (ArgumentException)
            {
            }
        }

        public static string GetViewName(this View view)
        {
            return view.Name;
        }
    }
}
