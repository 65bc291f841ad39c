using System.Resources;

namespace VellaNo.Presentation.Windows.Resources
{
    /// <summary>
    /// Reads the messages that the library shows from its resources file, ResourceAccessor.resx.
    /// </summary>
    public class ResourceAccessor
    {
        private static readonly ResourceManager resourceManager = new ResourceManager(typeof(ResourceAccessor));

        public static string GetString(string name)
        {
            return resourceManager.GetString(name);
        }
    }
}
