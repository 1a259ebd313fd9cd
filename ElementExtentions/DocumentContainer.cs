using Autodesk.Revit.UI;

namespace TorteVia.ElementExtentions
{
    /// <summary>
    /// Carries the document that a command works on.
    /// </summary>
    public class DocumentContainer
    {
        public DocumentContainer(UIDocument uiDoc)
        {
            UiDoc = uiDoc;
        }

        public UIDocument UiDoc { get; }
    }
}
