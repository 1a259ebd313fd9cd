namespace TorteVia.Revit.RAS.Forms;

public class DataLoadConfigurationFields
{
    /// <summary>
    /// Starts as an empty string, not null, until a path is assigned.
    /// </summary>
    public string Path = string.Empty;

    /// <summary>
    /// Both flags start false, and nothing here keeps them from both being true.
    /// </summary>
    public bool RoomFromProject;
    public bool SpaceFromProject;

    public DataLoadConfigurationFields()
    {
    }

    public DataLoadConfigurationFields(string path)
    {
        Path = path;
    }
}
