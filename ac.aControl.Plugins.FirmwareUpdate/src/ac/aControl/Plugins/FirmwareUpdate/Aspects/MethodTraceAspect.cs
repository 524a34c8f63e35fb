/*
 * Hooks entry, exit and successful return of the methods or classes it is applied to. Each hook
 * reads the user-scoped TraceEnabled setting, which defaults to false, at every call.
 */
using System;
using ac.aControl.Plugins.FirmwareUpdate.Properties;
using PostSharp.Aspects;

namespace ac.aControl.Plugins.FirmwareUpdate.Aspects
{
    /// <summary>
    /// Serializable because PostSharp serializes aspect instances when it weaves them in.
    /// </summary>
    [Serializable]
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class MethodTraceAspect : OnMethodBoundaryAspect
    {

        public override void OnEntry(MethodExecutionArgs args)
        {
            if (Settings.Default.TraceEnabled)
            {
            }
        }

        public override void OnExit(MethodExecutionArgs args)
        {
            if (Settings.Default.TraceEnabled)
            {
            }
        }

        public override void OnSuccess(MethodExecutionArgs args)
        {
            if (Settings.Default.TraceEnabled)
            {
            }
        }
    }
}
