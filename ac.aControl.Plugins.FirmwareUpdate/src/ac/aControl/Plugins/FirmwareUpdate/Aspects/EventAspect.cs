/*
 * Intercepts adding, removing and invoking of the events it is applied to. Each operation runs
 * first, and then a line goes to the console, so the line appears only after the underlying call
 * returns without throwing.
 */
using System;
using PostSharp.Aspects;

namespace ac.aControl.Plugins.FirmwareUpdate.Aspects
{
    [Serializable]
    public class EventAspect : EventInterceptionAspect
    {
        public override void OnAddHandler(EventInterceptionArgs args)
        {
            args.ProceedAddHandler();
            Console.WriteLine("Handler added");
        }

        public override void OnRemoveHandler(EventInterceptionArgs args)
        {
            args.ProceedRemoveHandler();
            Console.WriteLine("Handler removed");
        }

        public override void OnInvokeHandler(EventInterceptionArgs args)
        {
            args.ProceedInvokeHandler();
            Console.WriteLine("Handler invoked");
        }
    }
}
