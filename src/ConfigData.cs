namespace xColorScheme
{
    /// <summary>
    /// The window's settings. It holds none yet, since nothing reads one.
    /// </summary>
    public class ConfigData
    {
        // Static methods
        public static ConfigData Load()
        {
            return new ConfigData();
        }
    }
}
