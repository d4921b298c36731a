/*
 * Renames a Revit view to a prefix plus name, optionally trying numbered fallback names when the
 * requested one does not stick, and reports a mismatch through the assembly error log and a false
 * result.
 */
using System;
using System.Linq;
using Autodesk.Revit.DB;
using NorneLio.Revit.FramingExtensions4D.CrossCutingConcerns.Exceptions.ExtensionMethods;
using NorneLio.ElementUtils;
using NorneLio.Revit.FramingExtensions4D.Resources.ML;
using NorneLio.WorkshopDrawings.Assembly.Log;
using NorneLio.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;

namespace NorneLio.Revit.FramingExtensions4D.Classes.WorkShop
{
    public class ViewConfigItem
    {
        public bool SetViewName(View view, String name, string viewNamePrefix = "", bool tryToSetOtherNameIfFailedToSetPassedOne = false, bool addErrorsToLog = true)
        {
            try
            {
                if (view != null && !String.IsNullOrWhiteSpace(viewNamePrefix + name))
                {
                    if (tryToSetOtherNameIfFailedToSetPassedOne)
                    {
                        string newViewNameBase = name;

                        // Trailing digits are stripped so that numbered fallbacks replace an
                        // existing number rather than extend it, e.g. "Section 3" gives the base
                        // "Section ".
                        while (newViewNameBase.Length > 0 && Char.IsDigit(newViewNameBase.Last()))
                        {
                            newViewNameBase = newViewNameBase.Substring(0, newViewNameBase.Length - 1);
                        }

                        string newViewName = name;

                        // The first pass tries the requested name and each later pass tries the
                        // candidate built by the pass before, so "Section 3" is tried first, then
                        // "Section 1" through "Section 49", fifty attempts in all.
                        for (int i = 1; i <= 50; i++)
                        {


                            try
                            {
                                view.SetViewName(viewNamePrefix + newViewName);
                                if (view.GetViewName() == viewNamePrefix + newViewName)
                                break;

                                if (newViewNameBase.Last() != ' ')
                                    newViewNameBase += " ";
                                newViewName = newViewNameBase + i.ToString();
                            }
                            catch
                            {
                                // When the rename throws, the next candidate is the untouched name
                                // with the counter appended directly, e.g. "Section 31".
                                newViewName = name + i.ToString();
                            }
                        }
                    }
                    else
                    {
                        view.SetViewName(viewNamePrefix + name);
                    }


                    

                    // The check is against the requested name, so an applied fallback name still
                    // yields false and a log entry.
                    if (view.GetViewName() != viewNamePrefix + name)
                    {
                        if (addErrorsToLog)
                        {
                            AssemblyErrorLoger.Log(ReportItemType.Error, view, String.Format(SmartAssembliesML.GetString(SmartAssemblies.warnSettingAssemblyViewNameFailed), viewNamePrefix + name));
                        }
                        return false ;
                    }
                }
            }
            catch
            {
                // Any exception raised outside the retry loop, logging included, ends in false
                // without a log entry.
                return false;
            }

            // Also reached when the view is null or the combined name is blank, so true does not
            // prove the rename happened.
            return true;
        }
    }
}
