/*
 * Plugin contract: a name, a Windows Forms control, and a reference back to its host.
 */
using System.Windows.Forms;

namespace ac.aControl
{
    public interface IPlugin
    {
        string Name { get; set; }
        IPluginHost Host { get; set; }
        Control UIControl { get; set; }
        void Show();
        bool PluginAction (Form sender, string action);
    }
}
