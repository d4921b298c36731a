using Autodesk.Revit.DB;

namespace NorneLio.ElementExtentions
{
    /// <summary>
    /// A parameter by name and storage type; a virtual one has no parameter in the model behind it.
    /// </summary>
    public class ParameterInfo
    {
        public ParameterInfo(string name, StorageType storageType)
        {
            Name = name;
            StorageType = storageType;
        }

        public string Name { get; }
        public StorageType StorageType { get; }
        public bool Virtual { get; set; }
        public string Uid { get; set; }
    }
}
