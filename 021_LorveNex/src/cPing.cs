using System.Net;
using System.Net.NetworkInformation;

namespace ac.aControl.Classes.HelpWrappers
{
    public partial class cPing
    {
    }
}
