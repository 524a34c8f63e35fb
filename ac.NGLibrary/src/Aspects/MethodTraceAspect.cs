/*
 * Times each method the aspect is applied to, but only while PrinterDriver.TraceEnabled is set.
 * OnEntry starts a stopwatch, and OnExit logs the elapsed milliseconds through Logger.LogInfo when
 * they exceed 50.
 */
using ac.aControl;
using ac.NGLibrary.Components;
using PostSharp.Aspects;
using System;
using System.Diagnostics;

namespace ac.NGLibrary.Aspects
{
    [Serializable, AttributeUsage(AttributeTargets.All)]
    public class MethodTraceAspect : OnMethodBoundaryAspect
    {
        [NonSerialized] private Stopwatch _stopWatch;

        public override void OnEntry(MethodExecutionArgs args)
        {
            if (!PrinterDriver.TraceEnabled) return;
            _stopWatch = Stopwatch.StartNew();
            base.OnEntry(args);
        }

        public override void OnExit(MethodExecutionArgs args)
        {
            if (!PrinterDriver.TraceEnabled) return;
            if (_stopWatch != null)
            {
                var x = _stopWatch.ElapsedMilliseconds;
                // Only calls slower than 50 ms are logged. A 73 ms call writes "[Name] took 73ms
                // to execute" and a 50 ms call writes nothing. Name comes from stack frame 1, the
                // frame above OnExit.
                if (x > 50)
                {
                    StackTrace st = new StackTrace();
                    string s = "";
                    Logger.LogInfo(String.Format("[{0}] took {1}ms to execute", st.GetFrame(1).GetMethod().Name + s, x));
                    if (s.Length > 0)
                        PrinterDriver.TraceVariables.Clear();
                }
            }

            base.OnExit(args);
        }

        public override void OnSuccess(MethodExecutionArgs args)
        {
            if (!PrinterDriver.TraceEnabled) return;
        }
    }
}
