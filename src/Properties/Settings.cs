/*
 * Default returns one Settings instance, created once and wrapped by Synchronized so that calls
 * from several threads are serialized.
 */
namespace Invetario_Retaguarda.Properties
{
    internal sealed partial class Settings : System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }
    }
}
