using Autodesk.Revit.DB;
using TorteVia.BimCore.Enums;

namespace TorteVia.BimCore.Models.Parameters
{
    /// <summary>
    /// One parameter as a list entry: its identifier, name, source and storage.
    /// </summary>
    public class ParamInfo
    {
        public ParamInfo()
        {
        }

        public ParamInfo(string uid, string name)
        {
            Uid = uid;
            Name = name;
        }

        public string Uid { get; set; }
        public string Name { get; set; }
        public ParameterSource Source { get; set; }
        public StorageType ParamStorageType { get; set; }
        public bool IsReadOnly { get; set; }
    }
}
