/*
 * Holds a static server path, read from CommonData.WebPath at type initialization.
 */
namespace UI
{
    public class WebPath
    {
        public WebPath()
        {}
        
        public static string ServerPath = UI.ClientPublic.CommonData.WebPath;
    }
}
