/*
 * Host side of the plugin contract; Register takes an IPlugin and returns a bool.
 */
namespace ac.aControl
{
    public interface IPluginHost
    {
        bool Register (IPlugin ipi);
    }
}
