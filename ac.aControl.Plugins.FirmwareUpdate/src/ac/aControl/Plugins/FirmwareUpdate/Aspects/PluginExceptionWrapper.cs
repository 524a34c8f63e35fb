/*
 * Catches exceptions escaping the methods it is applied to and reports each one three ways: to the
 * logger, to the host's AppLog under the plugin's name, and in an error box, all prefixed with the
 * PluginException resource text.
 */
using System;
using System.ServiceModel;
using ac.aControl.MessageBoxes;
using ac.aControl.Plugins.FirmwareUpdate.Classes;
using ac.aControl.Plugins.FirmwareUpdate.Properties;
using ac.Controls;
using PostSharp.Aspects;
using Renci.SshNet.Common;

namespace ac.aControl.Plugins.FirmwareUpdate.Aspects
{
    [Serializable]
    public class PluginExceptionWrapper : OnExceptionAspect
    {
        public override void OnException(MethodExecutionArgs args)
        {
            try
            {
                // Continue makes the intercepted method return normally instead of rethrowing, so
                // callers never see the exception.
                args.FlowBehavior = FlowBehavior.Continue;
                Logger.Log(args.Exception, "", this);
                LogManager.GetInstance().AppendLogEntry(
                    Properties.Resources.PluginException + ": " + args.Exception.Message, "AppLog", PlugIn.PluginName, true);
                ErrorMessage.ShowMessage(Properties.Resources.PluginException + ": " + args.Exception.Message);
            }
            catch (Exception e)
            {
                // A failure in the reporting steps is logged here instead of propagating out of
                // the handler.
                Logger.Log(e, "", this);
            }
        }
    }
}
