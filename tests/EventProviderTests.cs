namespace WelraVan.Tests {
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using WelraVan.Stubs;
    using Xunit;

    public class EventProviderTests {

        // Creates the provider as the runtime does, through the event interface's [ComEventInterface].
        private static T Events<T>(object source) {
            ComEventInterfaceAttribute attribute = typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>();
            return (T)Activator.CreateInstance(attribute.EventProvider, source);
        }

        [Fact]
        public void DialogEventsReachOnlyTheirOwnHandlers() {
            ComEventSource source = new ComEventSource(typeof(__xnDialogs));
            __xnDialogs_Event events = Events<__xnDialogs_Event>(source);
            List<string> log = new List<string>();
            events.WMCommand += (int hDlg, ref int wParam, ref int lParam) => {
                log.Add("WMCommand " + hDlg + " " + wParam + " " + lParam);
                wParam = 11;
                lParam = 12;
            };
            events.InitDialog += hDlg => log.Add("InitDialog " + hDlg);
            events.FileChange += hDlg => log.Add("FileChange " + hDlg);
            events.FolderChange += hDlg => log.Add("FolderChange " + hDlg);
            events.DialogOK += (ref bool bCancel) => {
                log.Add("DialogOK " + bCancel);
                bCancel = true;
            };
            events.TypeChange += hDlg => log.Add("TypeChange " + hDlg);
            events.DialogClose += () => log.Add("DialogClose");

            int w = 2, l = 3;
            bool cancel = false;
            source.Fire<__xnDialogs>(s => s.WMCommand(1, ref w, ref l));
            source.Fire<__xnDialogs>(s => s.InitDialog(4));
            source.Fire<__xnDialogs>(s => s.FileChange(5));
            source.Fire<__xnDialogs>(s => s.FolderChange(6));
            source.Fire<__xnDialogs>(s => s.DialogOK(ref cancel));
            source.Fire<__xnDialogs>(s => s.TypeChange(7));
            source.Fire<__xnDialogs>(s => s.DialogClose());

            Assert.Equal(new[] { "WMCommand 1 2 3", "InitDialog 4", "FileChange 5", "FolderChange 6",
                "DialogOK False", "TypeChange 7", "DialogClose" }, log);
            Assert.Equal((11, 12, true), (w, l, cancel));
        }

        [Fact]
        public void TimerEventReachesEveryHandlerOncePerAdd() {
            ComEventSource source = new ComEventSource(typeof(__xnTimer));
            __xnTimer_Event events = Events<__xnTimer_Event>(source);
            List<string> log = new List<string>();
            __xnTimer_OnTimerEventHandler first = () => log.Add("first");
            events.OnTimer += first;
            events.OnTimer += () => log.Add("second");
            source.Fire<__xnTimer>(s => s.OnTimer());
            Assert.Equal(new[] { "first", "second" }, log);

            log.Clear();
            events.OnTimer += first;
            source.Fire<__xnTimer>(s => s.OnTimer());
            Assert.Equal(new[] { "first", "second", "first" }, log);
        }

        [Fact]
        public void RemovingAHandlerDetachesOnlyItsFirstSink() {
            ComEventSource source = new ComEventSource(typeof(__xnDialogs));
            __xnDialogs_Event events = Events<__xnDialogs_Event>(source);
            List<string> log = new List<string>();
            __xnDialogs_InitDialogEventHandler init = hDlg => log.Add("init");
            events.InitDialog += init;
            events.InitDialog += hDlg => log.Add("other");
            events.InitDialog += init;

            events.InitDialog -= hDlg => log.Add("never added");
            events.FileChange -= new __xnDialogs_FileChangeEventHandler(init.Invoke);
            Assert.Equal(3, source.SinkCount);

            events.InitDialog -= init;
            source.Fire<__xnDialogs>(s => s.InitDialog(1));
            Assert.Equal(new[] { "other", "init" }, log);

            events.InitDialog -= init;
            log.Clear();
            source.Fire<__xnDialogs>(s => s.InitDialog(1));
            Assert.Equal(new[] { "other" }, log);

            ComEventSource timerSource = new ComEventSource(typeof(__xnTimer));
            __xnTimer_Event timer = Events<__xnTimer_Event>(timerSource);
            __xnTimer_OnTimerEventHandler tick = () => log.Add("tick");
            timer.OnTimer += tick;
            timer.OnTimer += () => log.Add("tock");
            timer.OnTimer += tick;
            timer.OnTimer -= () => log.Add("never added");
            timer.OnTimer -= tick;
            log.Clear();
            timerSource.Fire<__xnTimer>(s => s.OnTimer());
            Assert.Equal(new[] { "tock", "tick" }, log);
        }

        [Fact]
        public void RemovingTheLastHandlerUnadvisesItThenReleasesTheConnectionPoint() {
            ComEventSource source = new ComEventSource(typeof(__xnDialogs));
            __xnDialogs_Event events = Events<__xnDialogs_Event>(source);
            __xnDialogs_DialogCloseEventHandler close = () => { };
            events.DialogClose += close;
            Assert.Throws<PlatformNotSupportedException>(() => events.DialogClose -= close);
            Assert.Equal(0, source.SinkCount);

            ComEventSource timerSource = new ComEventSource(typeof(__xnTimer));
            __xnTimer_Event timer = Events<__xnTimer_Event>(timerSource);
            __xnTimer_OnTimerEventHandler tick = () => { };
            timer.OnTimer += tick;
            Assert.Throws<PlatformNotSupportedException>(() => timer.OnTimer -= tick);
            Assert.Equal(0, timerSource.SinkCount);
        }

        [Fact]
        public void DisposeUnadvisesEverySink() {
            ComEventSource source = new ComEventSource(typeof(__xnDialogs));
            __xnDialogs_Event events = Events<__xnDialogs_Event>(source);
            events.DialogClose += () => { };
            events.InitDialog += hDlg => { };
            events.DialogOK += (ref bool bCancel) => { };
            Assert.Throws<PlatformNotSupportedException>(() => ((IDisposable)events).Dispose());
            Assert.Equal(0, source.SinkCount);

            ComEventSource timerSource = new ComEventSource(typeof(__xnTimer));
            __xnTimer_Event timer = Events<__xnTimer_Event>(timerSource);
            timer.OnTimer += () => { };
            timer.OnTimer += () => { };
            Assert.Throws<PlatformNotSupportedException>(() => ((IDisposable)timer).Dispose());
            Assert.Equal(0, timerSource.SinkCount);
        }

        [Fact]
        public void ASourceThatDoesNotServeTheEventsRefusesTheHandler() {
            ComEventSource source = new ComEventSource(typeof(__xnTimer));
            __xnDialogs_Event events = Events<__xnDialogs_Event>(source);
            COMException error = Assert.Throws<COMException>(() => events.DialogClose += () => { });
            Assert.Equal(unchecked((int)0x80040200), error.HResult);
            Assert.Equal(0, source.SinkCount);
        }
    }
}
