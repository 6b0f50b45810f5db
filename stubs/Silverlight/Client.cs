// Stand-in for the Silverlight types that MainPageModel names; no Silverlight runtime exists here.
namespace System.Windows
{
    public enum Visibility
    {
        Visible,
        Collapsed
    }
}

namespace System.Windows.Data
{
    /// <summary>A plain holder: nothing here groups or renders a view.</summary>
    public class CollectionViewSource
    {
    }
}

namespace System.ComponentModel
{
    public static class DesignerProperties
    {
        /// <summary>No designer hosts the code here.</summary>
        public static bool IsInDesignTool
        {
            get { return false; }
        }
    }
}

namespace System.Windows.Browser
{
    /// <summary>The page that hosts the plug-in; here only so that the namespace exists.</summary>
    public static class HtmlPage
    {
    }
}
