namespace IDstudio_lib
{
    /// <summary>
    /// Base of the XML configuration documents (ConfigDocument).
    /// </summary>
    public abstract class ConfigBase
    {
    }
}
