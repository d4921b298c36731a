/*
 * Keeps a document container and a host layout split settings store together; both are passed to
 * the constructor and held in private fields.
 */
using NorneLio.ElementExtentions;
using NorneLio.Geometry;
using NorneLio.GeometryAnalyzer;
using NorneLio.Revit.Extentions;
using NorneLio.SplitExtentions.Models.Settings;
using NorneLio.SplitExtentions.Persistance;
using Autodesk.Revit.DB;

namespace NorneLio.SplitExtentions.SplitManagers
{
  public class HostSplitMSplitter
  {
    private DocumentContainer _documentContainer;
    /// <summary>
    /// Хранилище настроек проложенных для каждого элемента основы с настройками трубопроводов.
    /// </summary>
    private HostLayoutSplitSettings _splitSettingsRepository;





    /// <summary>
    /// Assigns both arguments directly to the fields, so a null argument is stored as is.
    /// </summary>
    public HostSplitMSplitter(DocumentContainer documentContainer, HostLayoutSplitSettings splitSettingsRepository)
    {
      _documentContainer = documentContainer;
      _splitSettingsRepository = splitSettingsRepository;
    }


  }
}
