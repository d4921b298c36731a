/*
 * Wraps an intersection finder so each of its two element lookups runs the base search once per
 * instance, then returns the stored list afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using NorneLio.Revit.InsertExtensions.Model.Base;
using NorneLio.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using NorneLio.Revit.InsertExtensions.Searching.ElementSearchers;


namespace NorneLio.Revit.InsertExtensions.Model
{
	public class CachedIntersectionFinder : IntersectionsFinder
	{

		/// <summary>
		/// Null until the first full lookup; an empty result is stored as an empty list, so it
		/// still counts as cached.
		/// </summary>
		List<Tuple<Element, Transform, Line, XYZ, Line>> _cachedAroundElements;
		List<Tuple<Element, Transform>> _cachedAroundElementsLight;


		public CachedIntersectionFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher)
		: base(elementHost, rule, elementSearcher)
		{

		}

		protected override IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
		{
			// Later calls return this list even when given a different line, planes or directions.
			if (_cachedAroundElements == null)
			{
				_cachedAroundElements = base.GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();
			}
			return _cachedAroundElements;
		}
		protected override IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
		{
			if (_cachedAroundElementsLight == null)
			{
				// ToList runs the base enumeration once, so repeat callers never search again.
				_cachedAroundElementsLight = base.GetIntersectingElementsLight().ToList();
			}
			return _cachedAroundElementsLight;
		}
	}
}
