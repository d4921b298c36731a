/*
 * Picks a family symbol for one custom join item, sized by a layer width, and wraps it as
 * dimension data. Rotated items whose depth comes automatically from joining use the connecting
 * layer width. Every other item uses the core layer width.
 */
using NorneLio.Revit.FramingExtensions4D.Classes.Framing.Symbols;
using NorneLio.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using NorneLio.Utilities;
using Autodesk.Revit.DB;

namespace NorneLio.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    public class FamilySymbolAndDimensionDataProvider : IFamilySymbolAndDimensionDataProvider
    {
        public FamilySymbolAndDimensionData GetCustomItemSymbol(CustomJoinItemWithType groupItem, Document doc, double coreLayerWidth, double connectingLayerWidth)
        {
            // A connecting width equal to zero, as judged by DoubleUtilities, skips this branch
            // and falls back to the core width.
            if (groupItem.JoinItemDefinition.Rotate90 && 
                groupItem.JoinItemDefinition.RotatedPosition == JoinItemRotatedPositionType.AutomaticDepthByJoining &&
                !DoubleUtilities.IsDoublesEqual(connectingLayerWidth, 0))
            {
                // The flag is saved and then restored after GetSymbol, so the type definition
                // keeps its earlier setting once this call returns.
                var controlValue = groupItem.TypeDefinition.IsDepthDefinedByExternalSources;
                groupItem.TypeDefinition.IsDepthDefinedByExternalSources = true; // Wolimy uzyskać informację czy rodzina spełnia sztywne (nie dowiązane do depthProperty) zależności z wysokością złącza.
                var result = new FamilySymbolAndDimensionData(groupItem.TypeDefinition.GetSymbol(doc, connectingLayerWidth));
                groupItem.TypeDefinition.IsDepthDefinedByExternalSources = controlValue;
                return result;
            }

            return new FamilySymbolAndDimensionData(groupItem.TypeDefinition.GetSymbol(doc, coreLayerWidth));
        }
    }
}
