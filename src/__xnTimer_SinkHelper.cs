namespace WelraVan {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Threading;


    ///<summary>
    ///Delegates for firing events from the interface WelraVan.__xnTimer
    ///</summary>
    [ComVisible(false)]
    public delegate void __xnTimer_OnTimerEventHandler ();
    
    ///<summary>
    ///Dispatch event interface __xnTimer
    ///</summary>
    [Guid("D967ADC6-E5B3-43F7-9820-0BA736A1B85E"), ComImport, TypeLibType(4240), InterfaceType(2)]
    public interface __xnTimer {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void OnTimer();
    }
    
    ///<summary>
    ///Sink helper that implements the __xnTimer event interface and forwards the event to its delegate
    ///</summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __xnTimer_SinkHelper: __xnTimer {
        
        public __xnTimer_OnTimerEventHandler m_OnTimerDelegate;
        
        public int m_dwCookie;

        /// <summary>
        /// Does nothing when no handler is set. A sink created by add_OnTimer always has one set.
        /// </summary>
        public void OnTimer () {
            if ((this.m_OnTimerDelegate != null)) {
                this.m_OnTimerDelegate();
            }
            return;
        }

        /// <summary>
        /// The delegate starts null and the cookie starts at 0 until add_OnTimer sets them after
        /// Advise.
        /// </summary>
        internal __xnTimer_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnTimerDelegate = null;
        }
    }
    
    ///<summary>
    ///Event interface for the WelraVan.__xnTimer events
    ///</summary>
    [ComEventInterface(typeof(__xnTimer), typeof(__xnTimer_EventProvider))]
    public interface __xnTimer_Event {
        event __xnTimer_OnTimerEventHandler OnTimer;
    }
    
    ///<summary>
    ///Event provider for the WelraVan.__xnTimer events
    ///</summary>
    internal sealed class __xnTimer_EventProvider: __xnTimer_Event, IDisposable {
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// One sink per added handler. It is null before the first add and after the last matching
        /// remove, and it is non-null exactly when m_ConnectionPoint is.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Called only under the provider lock while m_ConnectionPoint is null. It finds the timer
        /// event connection point and starts an empty sink list.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp_ConnectionPoint = null;
            Guid tmp_Guid = new Guid(new byte[] {
                        198, 
                        173, 
                        103, 
                        217, 
                        179, 
                        229, 
                        247, 
                        67, 
                        152, 
                        32, 
                        11, 
                        167, 
                        54, 
                        161, 
                        184, 
                        94});
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp_Guid, out tmp_ConnectionPoint);
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tmp_ConnectionPoint));
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each call advises a new sink, so adding the same handler twice makes it fire twice per
        /// tick.
        /// </summary>
        public void add_OnTimer (__xnTimer_OnTimerEventHandler value) {
            Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                __xnTimer_SinkHelper sinkObject = new __xnTimer_SinkHelper();
                int interfaceIID = 0;
                // Advise runs before the sink is stored, so a failed Advise leaves the list
                // unchanged. The out value is the connection cookie.
                this.m_ConnectionPoint.Advise(sinkObject, out interfaceIID);
                sinkObject.m_dwCookie = interfaceIID;
                sinkObject.m_OnTimerDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkObject);
            }
            finally {
                Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Detaches only the first sink whose handler equals value. If no handler was added, or
        /// none matches, this does nothing.
        /// </summary>
        public void remove_OnTimer (__xnTimer_OnTimerEventHandler value) {
            Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    // This count is taken before RemoveAt, so 1 means the last sink is being
                    // removed.
                    int cookie = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((index < cookie)) {
                        do {
                            __xnTimer_SinkHelper sinkObject = ((__xnTimer_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkObject.m_OnTimerDelegate != null) 
                                        && sinkObject.m_OnTimerDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkObject.m_dwCookie);
                                // Removing the last sink releases the connection point and resets
                                // both fields to null, so the next add_OnTimer reconnects through
                                // Init.
                                if ((cookie == 1)) {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cookie));
                    }
                }
            }
            finally {
                Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// objSource must implement IConnectionPointContainer, or this cast throws. Connecting
        /// waits until the first handler is added.
        /// </summary>
        public __xnTimer_EventProvider(object objSource) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(objSource));
        }

        event __xnTimer_OnTimerEventHandler __xnTimer_Event.OnTimer { add { add_OnTimer(value); } remove { remove_OnTimer(value); } }
        
        /// <summary>
        /// Unadvises every sink still connected, then releases the connection point and resets
        /// both fields to null, as the last remove_OnTimer does.
        /// </summary>
        public void Finalize() {
            Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((index < count)) {
                        do {
                            __xnTimer_SinkHelper sinkObject = ((__xnTimer_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            this.m_ConnectionPoint.Unadvise(sinkObject.m_dwCookie);
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally {
                Monitor.Exit(this);
            }
            return;
        }
        
        public void Dispose() {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
