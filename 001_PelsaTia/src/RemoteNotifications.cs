/*
 * Holds one shared instance, created at type initialization; its Register takes device, app and
 * localization strings and does nothing.
 */
namespace PelsaTia
{
    public class RemoteNotifications
    {
        private static RemoteNotifications instance = new RemoteNotifications();
        public static RemoteNotifications Instance
        {
            get
            {
                return instance;
            }
        }

        public void Register(string deviceID, string appID, string localization)
        {
        }
        
    }
}
