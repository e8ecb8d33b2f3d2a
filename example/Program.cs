namespace WelraVan.Example {
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using WelraVan.Stubs;

    public static class Program {

        /// <summary>
        /// Does the runtime's part: creates the provider that the event interface's
        /// [ComEventInterface] names, over the COM object.
        /// </summary>
        private static T Events<T>(object comObject) {
            ComEventInterfaceAttribute attribute = typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>();
            return (T)Activator.CreateInstance(attribute.EventProvider, comObject);
        }

        public static void Main() {
            ComEventSource dialogs = new ComEventSource(typeof(__xnDialogs));
            __xnDialogs_Event dialogEvents = Events<__xnDialogs_Event>(dialogs);
            dialogEvents.InitDialog += hDlg => Console.WriteLine("InitDialog: hDlg=" + hDlg);
            dialogEvents.WMCommand += (int hDlg, ref int wParam, ref int lParam) => {
                Console.WriteLine("WMCommand: hDlg=" + hDlg + " wParam=" + wParam + " lParam=" + lParam);
                wParam = wParam + 1;
            };
            __xnDialogs_DialogOKEventHandler cancel = (ref bool bCancel) => {
                Console.WriteLine("DialogOK: cancelling");
                bCancel = true;
            };
            dialogEvents.DialogOK += cancel;
            dialogEvents.DialogOK += (ref bool bCancel) => Console.WriteLine("DialogOK: bCancel=" + bCancel);

            int w = 100, l = 200;
            bool bCancelOut = false;
            dialogs.Fire<__xnDialogs>(s => s.InitDialog(42));
            dialogs.Fire<__xnDialogs>(s => s.WMCommand(42, ref w, ref l));
            Console.WriteLine("WMCommand came back with wParam=" + w + " lParam=" + l);
            dialogs.Fire<__xnDialogs>(s => s.DialogOK(ref bCancelOut));
            Console.WriteLine("DialogOK came back with bCancel=" + bCancelOut);

            dialogEvents.DialogOK -= cancel;
            bCancelOut = false;
            dialogs.Fire<__xnDialogs>(s => s.DialogOK(ref bCancelOut));
            Console.WriteLine("After removing the cancelling handler, DialogOK came back with bCancel=" + bCancelOut);

            ComEventSource timer = new ComEventSource(typeof(__xnTimer));
            __xnTimer_Event timerEvents = Events<__xnTimer_Event>(timer);
            int ticks = 0;
            timerEvents.OnTimer += () => Console.WriteLine("OnTimer: tick " + (++ticks));
            timer.Fire<__xnTimer>(s => s.OnTimer());
            timer.Fire<__xnTimer>(s => s.OnTimer());
            Console.WriteLine("Connected sinks: dialogs " + dialogs.SinkCount + ", timer " + timer.SinkCount);
        }
    }
}
