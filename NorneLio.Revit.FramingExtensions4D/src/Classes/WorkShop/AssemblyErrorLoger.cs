using System.Collections.Generic;
using Autodesk.Revit.DB;
using NorneLio.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;

namespace NorneLio.WorkshopDrawings.Assembly.Log
{
    /// <summary>
    /// Collects the problems met while making assemblies, for the assembly error report.
    /// </summary>
    public static class AssemblyErrorLoger
    {
        public static List<(ReportItemType Type, Element Element, string Message)> Items { get; } =
            new List<(ReportItemType Type, Element Element, string Message)>();

        public static void Log(ReportItemType type, Element element, string message)
        {
            Items.Add((type, element, message));
        }
    }
}
