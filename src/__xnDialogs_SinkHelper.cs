namespace WelraVan {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Threading;


    ///<summary>
    ///Delegates for firing events from the interface WelraVan.__xnDialogs
    ///</summary>
    [ComVisible(false)]
    public delegate void __xnDialogs_WMCommandEventHandler ([In] int hDlg, [In, Out] ref int wParam, [In, Out] ref int lParam);
    
    [ComVisible(false)]
    public delegate void __xnDialogs_InitDialogEventHandler([In] int hDlg);
    
    [ComVisible(false)]
    public delegate void __xnDialogs_FileChangeEventHandler([In] int hDlg);
    
    [ComVisible(false)]
    public delegate void __xnDialogs_FolderChangeEventHandler([In] int hDlg);
    
    [ComVisible(false)]
    public delegate void __xnDialogs_DialogOKEventHandler([In, Out] ref bool bCancel);
    
    [ComVisible(false)]
    public delegate void __xnDialogs_TypeChangeEventHandler([In] int hDlg);
    
    [ComVisible(false)]
    public delegate void __xnDialogs_DialogCloseEventHandler();
    
    ///<summary>
    ///Dispatch event interface __xnDialogs
    ///</summary>
    [Guid("E2603823-EB78-4585-AC98-78B8E585985E"), ComImport, TypeLibType(4240), InterfaceType(2)]
    public interface __xnDialogs {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void WMCommand([In] int hDlg, [In, Out] ref int wParam, [In, Out] ref int lParam);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void InitDialog([In] int hDlg);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void FileChange([In] int hDlg);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        void FolderChange([In] int hDlg);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        void DialogOK([In, Out] ref bool bCancel);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        void TypeChange([In] int hDlg);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        void DialogClose();
    }
    
    ///<summary>
    ///Sink helper that implements the __xnDialogs event interface and forwards each event to its delegate
    ///</summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __xnDialogs_SinkHelper: __xnDialogs {
        
        /// <summary>
        /// Each provider add_ method assigns only one of these fields on a fresh sink. The others
        /// stay null, so the null checks in the forwarding methods skip them.
        /// </summary>
        public __xnDialogs_WMCommandEventHandler m_WMCommandDelegate;
        
        public __xnDialogs_InitDialogEventHandler m_InitDialogDelegate;
        
        public __xnDialogs_FileChangeEventHandler m_FileChangeDelegate;
        
        public __xnDialogs_FolderChangeEventHandler m_FolderChangeDelegate;
        
        public __xnDialogs_DialogOKEventHandler m_DialogOKDelegate;
        
        public __xnDialogs_TypeChangeEventHandler m_TypeChangeDelegate;
        
        public __xnDialogs_DialogCloseEventHandler m_DialogCloseDelegate;
        
        /// <summary>
        /// Connection cookie returned by Advise. remove_ methods pass it to Unadvise to detach this
        /// sink from the source.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The source may call this on any sink it was advised with. A sink that has no handler for
        /// this event ignores it.
        /// </summary>
        public void WMCommand (int hDlg, ref int wParam, ref int lParam) {
            if ((this.m_WMCommandDelegate != null)) {
                // wParam and lParam are passed by reference, so any value the handler assigns goes
                // back to the COM caller.
                this.m_WMCommandDelegate(hDlg, ref wParam, ref lParam);
            }
            return;
        }
        
        public void InitDialog (int hDlg) {
            if ((this.m_InitDialogDelegate != null)) {
                this.m_InitDialogDelegate(hDlg);
            }
            return;
        }
        
        public void FileChange (int hDlg) {
            if ((this.m_FileChangeDelegate != null)) {
                this.m_FileChangeDelegate(hDlg);
            }
            return;
        }
        
        public void FolderChange (int hDlg) {
            if ((this.m_FolderChangeDelegate != null)) {
                this.m_FolderChangeDelegate(hDlg);
            }
            return;
        }
        
        /// <summary>
        /// bCancel is passed by reference, so a handler can change it and the COM caller sees the
        /// new value. With no handler, it returns unchanged.
        /// </summary>
        public void DialogOK (ref bool bCancel) {
            if ((this.m_DialogOKDelegate != null)) {
                this.m_DialogOKDelegate(ref bCancel);
            }
            return;
        }
        
        public void TypeChange (int hDlg) {
            if ((this.m_TypeChangeDelegate != null)) {
                this.m_TypeChangeDelegate(hDlg);
            }
            return;
        }
        
        public void DialogClose () {
            if ((this.m_DialogCloseDelegate != null)) {
                this.m_DialogCloseDelegate();
            }
            return;
        }

        /// <summary>
        /// Every delegate starts null. An add_ method then sets exactly one of them, so each sink
        /// instance serves a single handler of a single event.
        /// </summary>
        internal __xnDialogs_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_WMCommandDelegate = null;
            this.m_InitDialogDelegate = null;
            this.m_FileChangeDelegate = null;
            this.m_FolderChangeDelegate = null;
            this.m_DialogOKDelegate = null;
            this.m_TypeChangeDelegate = null;
            this.m_DialogCloseDelegate = null;
        }
    }
    
    ///<summary>
    ///Event interface for the WelraVan.__xnDialogs events
    ///</summary>
    [ComEventInterface(typeof(__xnDialogs), typeof(__xnDialogs_EventProvider))]
    public interface __xnDialogs_Event {
        event __xnDialogs_WMCommandEventHandler WMCommand;
        
        event __xnDialogs_InitDialogEventHandler InitDialog;
        
        event __xnDialogs_FileChangeEventHandler FileChange;
        
        event __xnDialogs_FolderChangeEventHandler FolderChange;
        
        event __xnDialogs_DialogOKEventHandler DialogOK;
        
        event __xnDialogs_TypeChangeEventHandler TypeChange;
        
        event __xnDialogs_DialogCloseEventHandler DialogClose;
    }
    
    ///<summary>
    ///Event provider for the WelraVan.__xnDialogs events
    ///</summary>
    internal sealed class __xnDialogs_EventProvider: __xnDialogs_Event, IDisposable {
        
        /// <summary>
        /// Set once in the constructor. Init uses it to look up the connection point the first time
        /// a handler is added.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink per added handler, in the order they were added. It is null before the
        /// first add and again after the last matching remove, and it is non-null exactly when
        /// m_ConnectionPoint is.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means not connected. add_ methods test this to decide whether Init must run first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Finds the connection point for the event interface and starts an empty sink list.
        /// Callers hold the provider lock, and Init only runs while m_ConnectionPoint is null. If
        /// FindConnectionPoint throws, nothing is assigned and a later add retries.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp_ConnectionPoint = null;
            Guid tmp_Guid = new Guid(new byte[] {
                        35, 
                        56, 
                        96, 
                        226, 
                        120, 
                        235, 
                        133, 
                        69, 
                        172, 
                        152, 
                        120, 
                        184, 
                        229, 
                        133, 
                        152, 
                        94});
            // The IID is the event interface id in the byte order the Guid byte-array constructor
            // expects.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp_Guid, out tmp_ConnectionPoint);
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tmp_ConnectionPoint));
            // A fresh list is created every time the provider reconnects after the previous one
            // was dropped.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Every call advises a new sink, even for a handler that is already subscribed. Adding the
        /// same delegate twice fires it twice and needs two removes.
        /// </summary>
        public void add_WMCommand (__xnDialogs_WMCommandEventHandler value) {
            // All add_ and remove_ methods lock on this provider, so the connection point and the
            // sink list always change together.
            Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                __xnDialogs_SinkHelper sinkObject = new __xnDialogs_SinkHelper();
                int interfaceIID = 0;
                // Advise runs before the sink is stored. If it throws, the list is left unchanged
                // and no cookie is kept for a sink that was never connected.
                this.m_ConnectionPoint.Advise(sinkObject, out interfaceIID);
                // The local variable holds the connection cookie, not an interface id.
                sinkObject.m_dwCookie = interfaceIID;
                sinkObject.m_WMCommandDelegate = value;
                // Storing the sink keeps it reachable and keeps the cookie available for
                // remove_WMCommand.
                this.m_aEventSinkHelpers.Add(sinkObject);
            }
            finally {
                Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Removes only the first sink whose handler equals value. If no handler was added, or none
        /// matches, this does nothing.
        /// </summary>
        public void remove_WMCommand (__xnDialogs_WMCommandEventHandler value) {
            Monitor.Enter(this);
            try {
                // A null list means no handler is connected, so there is nothing to remove.
                if ((m_aEventSinkHelpers != null)) {
                    // This is the list count taken before any removal, so 1 means the matched sink
                    // is the last one.
                    int cookie = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((index < cookie)) {
                        do {
                            __xnDialogs_SinkHelper sinkObject = ((__xnDialogs_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Only sinks for this event have a non-null field here, so handlers of
                            // other events never match, even when the delegates are equal.
                            if (((sinkObject.m_WMCommandDelegate != null) 
                                        && sinkObject.m_WMCommandDelegate.Equals(value))) {
                                // The sink leaves the list before Unadvise. The list is then
                                // shorter than the saved count, which is why the loop breaks at
                                // once.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkObject.m_dwCookie);
                                // After the last sink is removed, the connection point is released
                                // and both fields return to null. The next add_ runs Init again.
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
        /// Same pattern as add_WMCommand, for InitDialog: one new advised sink per call.
        /// </summary>
        public void add_InitDialog (__xnDialogs_InitDialogEventHandler value) {
            Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                __xnDialogs_SinkHelper sinkObject = new __xnDialogs_SinkHelper();
                int interfaceIID = 0;
                this.m_ConnectionPoint.Advise(sinkObject, out interfaceIID);
                sinkObject.m_dwCookie = interfaceIID;
                sinkObject.m_InitDialogDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkObject);
            }
            finally {
                Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Same pattern as remove_WMCommand, for InitDialog: first match only, and the connection
        /// is dropped when the last sink goes.
        /// </summary>
        public void remove_InitDialog (__xnDialogs_InitDialogEventHandler value) {
            Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cookie = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((index < cookie)) {
                        do {
                            __xnDialogs_SinkHelper sinkObject = ((__xnDialogs_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkObject.m_InitDialogDelegate != null) 
                                        && sinkObject.m_InitDialogDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkObject.m_dwCookie);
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
        /// Same pattern as add_WMCommand, for FileChange.
        /// </summary>
        public void add_FileChange (__xnDialogs_FileChangeEventHandler value) {
            Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                __xnDialogs_SinkHelper sinkObject = new __xnDialogs_SinkHelper();
                int interfaceIID = 0;
                this.m_ConnectionPoint.Advise(sinkObject, out interfaceIID);
                sinkObject.m_dwCookie = interfaceIID;
                sinkObject.m_FileChangeDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkObject);
            }
            finally {
                Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Same pattern as remove_WMCommand, for FileChange.
        /// </summary>
        public void remove_FileChange (__xnDialogs_FileChangeEventHandler value) {
            Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cookie = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((index < cookie)) {
                        do {
                            __xnDialogs_SinkHelper sinkObject = ((__xnDialogs_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkObject.m_FileChangeDelegate != null) 
                                        && sinkObject.m_FileChangeDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkObject.m_dwCookie);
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
        /// Same pattern as add_WMCommand, for FolderChange.
        /// </summary>
        public void add_FolderChange (__xnDialogs_FolderChangeEventHandler value) {
            Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                __xnDialogs_SinkHelper sinkObject = new __xnDialogs_SinkHelper();
                int interfaceIID = 0;
                this.m_ConnectionPoint.Advise(sinkObject, out interfaceIID);
                sinkObject.m_dwCookie = interfaceIID;
                sinkObject.m_FolderChangeDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkObject);
            }
            finally {
                Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Same pattern as remove_WMCommand, for FolderChange.
        /// </summary>
        public void remove_FolderChange (__xnDialogs_FolderChangeEventHandler value) {
            Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cookie = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((index < cookie)) {
                        do {
                            __xnDialogs_SinkHelper sinkObject = ((__xnDialogs_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkObject.m_FolderChangeDelegate != null) 
                                        && sinkObject.m_FolderChangeDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkObject.m_dwCookie);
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
        /// Same pattern as add_WMCommand, for DialogOK. Each added handler gets its own sink, so
        /// the source calls each sink separately.
        /// </summary>
        public void add_DialogOK (__xnDialogs_DialogOKEventHandler value) {
            Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                __xnDialogs_SinkHelper sinkObject = new __xnDialogs_SinkHelper();
                int interfaceIID = 0;
                this.m_ConnectionPoint.Advise(sinkObject, out interfaceIID);
                sinkObject.m_dwCookie = interfaceIID;
                sinkObject.m_DialogOKDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkObject);
            }
            finally {
                Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Same pattern as remove_WMCommand, for DialogOK.
        /// </summary>
        public void remove_DialogOK (__xnDialogs_DialogOKEventHandler value) {
            Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cookie = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((index < cookie)) {
                        do {
                            __xnDialogs_SinkHelper sinkObject = ((__xnDialogs_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkObject.m_DialogOKDelegate != null) 
                                        && sinkObject.m_DialogOKDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkObject.m_dwCookie);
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
        /// Same pattern as add_WMCommand, for TypeChange.
        /// </summary>
        public void add_TypeChange (__xnDialogs_TypeChangeEventHandler value) {
            Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                __xnDialogs_SinkHelper sinkObject = new __xnDialogs_SinkHelper();
                int interfaceIID = 0;
                this.m_ConnectionPoint.Advise(sinkObject, out interfaceIID);
                sinkObject.m_dwCookie = interfaceIID;
                sinkObject.m_TypeChangeDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkObject);
            }
            finally {
                Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Same pattern as remove_WMCommand, for TypeChange.
        /// </summary>
        public void remove_TypeChange (__xnDialogs_TypeChangeEventHandler value) {
            Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cookie = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((index < cookie)) {
                        do {
                            __xnDialogs_SinkHelper sinkObject = ((__xnDialogs_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkObject.m_TypeChangeDelegate != null) 
                                        && sinkObject.m_TypeChangeDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkObject.m_dwCookie);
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
        /// Same pattern as add_WMCommand, for DialogClose.
        /// </summary>
        public void add_DialogClose (__xnDialogs_DialogCloseEventHandler value) {
            Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                __xnDialogs_SinkHelper sinkObject = new __xnDialogs_SinkHelper();
                int interfaceIID = 0;
                this.m_ConnectionPoint.Advise(sinkObject, out interfaceIID);
                sinkObject.m_dwCookie = interfaceIID;
                sinkObject.m_DialogCloseDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkObject);
            }
            finally {
                Monitor.Exit(this);
            }
            return;
        }
        
        /// <summary>
        /// Same pattern as remove_WMCommand, for DialogClose.
        /// </summary>
        public void remove_DialogClose (__xnDialogs_DialogCloseEventHandler value) {
            Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cookie = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((index < cookie)) {
                        do {
                            __xnDialogs_SinkHelper sinkObject = ((__xnDialogs_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkObject.m_DialogCloseDelegate != null) 
                                        && sinkObject.m_DialogCloseDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkObject.m_dwCookie);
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
        /// objSource must implement IConnectionPointContainer, or this cast throws
        /// InvalidCastException. No connection is made until the first add_.
        /// </summary>
        public __xnDialogs_EventProvider(object objSource) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(objSource));
        }

        event __xnDialogs_WMCommandEventHandler __xnDialogs_Event.WMCommand { add { add_WMCommand(value); } remove { remove_WMCommand(value); } }
        
        event __xnDialogs_InitDialogEventHandler __xnDialogs_Event.InitDialog { add { add_InitDialog(value); } remove { remove_InitDialog(value); } }
        
        event __xnDialogs_FileChangeEventHandler __xnDialogs_Event.FileChange { add { add_FileChange(value); } remove { remove_FileChange(value); } }
        
        event __xnDialogs_FolderChangeEventHandler __xnDialogs_Event.FolderChange { add { add_FolderChange(value); } remove { remove_FolderChange(value); } }
        
        event __xnDialogs_DialogOKEventHandler __xnDialogs_Event.DialogOK { add { add_DialogOK(value); } remove { remove_DialogOK(value); } }
        
        event __xnDialogs_TypeChangeEventHandler __xnDialogs_Event.TypeChange { add { add_TypeChange(value); } remove { remove_TypeChange(value); } }
        
        event __xnDialogs_DialogCloseEventHandler __xnDialogs_Event.DialogClose { add { add_DialogClose(value); } remove { remove_DialogClose(value); } }
        
        /// <summary>
        /// Unadvises every sink still connected, then releases the connection point and resets
        /// both fields to null, as the last remove_ does.
        /// </summary>
        public void Finalize() {
            Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((index < count)) {
                        do {
                            __xnDialogs_SinkHelper sinkObject = ((__xnDialogs_SinkHelper)(this.m_aEventSinkHelpers[index]));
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
    
    ///<summary>
    ///Enum EncodeFolding
    ///</summary>
    [Guid("DDE1B8B2-82C1-4BE0-8D47-E6B9EFD0E2CD")]
    public enum EncodeFolding {
        
        /// <summary>
        /// Values are passed to the COM component as plain integers, so renumbering them changes
        /// behaviour.
        /// </summary>
        efCrLf = 0,
        
        efLf = 1,
        
        efNoFolding = 2,
    }
    
    ///<summary>
    ///Enum EncDecFormat
    ///</summary>
    [Guid("6EE8F21D-8F81-4C91-9B62-645F1BE1F9FE")]
    public enum EncDecFormat {
        
        ///<summary>
        ///Base64
        ///</summary>
        edfBase64 = 0,
        
        edfHex = 1,
        
        edfHexAscii = 2,
        
        edfHexAddr = 3,
        
        edfHexAsciiAddr = 4,
        
        edfHexRaw = 5,
    }
    
    ///<summary>
    ///Enum EShowHelpCommands
    ///</summary>
    [Guid("2FB25950-92E0-483A-BA8F-6AD30786B431")]
    public enum EShowHelpCommands {
        
        /// <summary>
        /// Several names in this enum share a value. For example, HELP_INDEX and HELP_CONTENTS are
        /// both 3, so ToString on 3 may return either name, and switch statements cannot list both.
        /// </summary>
        HELP_COMMAND = 258,
        
        HELP_CONTENTS = 3,
        
        HELP_CONTEXT = 1,
        
        HELP_CONTEXTPOPUP = 8,
        
        HELP_FORCEFILE = 9,
        
        HELP_HELPONHELP = 4,
        
        ///<summary>
        ///Same as HELP_CONTENTS
        ///</summary>
        HELP_INDEX = 3,
        
        HELP_KEY = 257,
        
        HELP_MULTIKEY = 513,
        
        HELP_PARTIALKEY = 261,
        
        HELP_QUIT = 2,
        
        HELP_SETCONTENTS = 5,
        
        ///<summary>
        ///Same as HELP_SETCONTENTS
        ///</summary>
        HELP_SETINDEX = 5,
        
        HELP_SETWINPOS = 515,
        
        HELP_FINDER = 11,
    }
    
    ///<summary>
    ///Enum EShowHelpWindowPos
    ///</summary>
    [Guid("29225351-1377-4B3F-8B8A-57C242892C78")]
    public enum EShowHelpWindowPos {
        
        /// <summary>
        /// SW_MAXIMIZE and SW_SHOWMAXIMIZED are both 3, so ToString on 3 may return either name,
        /// and a switch can use only one of them.
        /// </summary>
        SW_HIDE = 0,
        
        SW_MAXIMIZE = 3,
        
        SW_MINIMIZE = 6,
        
        SW_SHOW = 5,
        
        ///<summary>
        ///Same as SW_MAXIMIZE
        ///</summary>
        SW_SHOWMAXIMIZED = 3,
        
        SW_SHOWMINIMIZED = 2,
        
        SW_SHOWMINNOACTIVE = 7,
        
        SW_SHOWNA = 8,
        
        SW_SHOWNOACTIVATE = 4,
        
        SW_SHOWNORMAL = 1,
    }
}
