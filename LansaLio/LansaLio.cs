/*
 * Declares the managed view of a COM media control so C# code can call it and receive its events.
 * Calls go through the dual interface IAxisMediaControl, where each method is bound to a dispatch
 * id. Events come back from the control through the dispatch-only source interface
 * _IAxisMediaControlEvents, whose ids 1 to 10 choose which callback runs.
 * _IAxisMediaControlEvents_Event turns those callbacks into ordinary .NET events typed by the
 * delegates at the top, and AxisMediaControl joins the method side and the event side into one
 * type that can be created with new. None of these types has a managed body, so the runtime
 * supplies every implementation.
 */
namespace LansaLio {
    
    
    /// <summary>
    /// ComVisible false keeps these delegate types hidden from COM, so they exist only for .NET
    /// subscribers. Each parameter list mirrors the source method of the same name, so the
    /// arguments the control passes reach the handler unchanged. This handler receives the new
    /// status first and the previous status second, in the same order as the dispatch id 8
    /// callback.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IAxisMediaControlEvents_OnStatusChangeEventHandler(int theNewStatus, int theOldStatus);
    
    
    /// <summary>
    /// Takes no arguments, matching dispatch id 2. A handler learns only that the event fired and
    /// must ask the control itself for any image data, for example through GetCurrentImage.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IAxisMediaControlEvents_OnNewImageEventHandler();
    
    
    /// <summary>
    /// X and Y are marked In, as in the source method, so they travel only from the control to the
    /// handler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IAxisMediaControlEvents_OnClickEventHandler([System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y);
    
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IAxisMediaControlEvents_OnDoubleClickEventHandler(int nButton, int nShiftState, int fX, int fY);
    
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IAxisMediaControlEvents_OnJoyDownEventHandler(int nButton);
    
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IAxisMediaControlEvents_OnJoyUpEventHandler(int nButton);
    
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IAxisMediaControlEvents_OnMouseDownEventHandler(int nButton, int nShiftState, int fX, int fY);
    
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IAxisMediaControlEvents_OnMouseMoveEventHandler(int nButton, int nShiftState, int fX, int fY);
    
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IAxisMediaControlEvents_OnMouseUpEventHandler(int nButton, int nShiftState, int fX, int fY);
    
    
    /// <summary>
    /// The error text arrives from the control as a BSTR and is marshalled to a .NET string before
    /// the handler runs.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IAxisMediaControlEvents_OnErrorEventHandler(int theErrorCode, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theErrorInfo);

    /// <summary>
    /// The GUID is the interface id the runtime requests from the COM object when a reference is
    /// cast to this type, so changing it makes the cast fail. No InterfaceType attribute is given,
    /// so the interface is treated as dual. That means member order here fixes the vtable slots and
    /// must not be changed, while the DispIds serve late-bound callers.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("19722801-5830-4EC4-BD69-C3CF70776E0E")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IAxisMediaControl {
        
        /// <summary>
        /// InternalCall without PreserveSig means the runtime performs the call and turns a failing
        /// HRESULT from the control into a thrown exception. The same holds for every method in
        /// this interface, so callers see errors as exceptions rather than as return codes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Play();
        
        [System.Runtime.InteropServices.DispIdAttribute(102)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Stop();
        
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void TogglePause();
        
        /// <summary>
        /// The file name is marshalled to the control as a BSTR with no checking on this side, so
        /// an empty or null path goes through unchanged for the control to handle.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StartRecord([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theFile);

        [System.Runtime.InteropServices.DispIdAttribute(105)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StopRecord();
        
        /// <summary>
        /// UnmanagedType.Struct on an object out parameter means the control returns a VARIANT,
        /// which the marshaller converts to a .NET object. The size is reported separately in
        /// theBufferSize rather than being derived here from that object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(110)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetCurrentImage([System.Runtime.InteropServices.In()] int theFormat, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object theBuffer, out int theBufferSize);
        
        /// <summary>
        /// theFormat is passed to the control as a plain integer with no range check on this side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(111)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveCurrentImage([System.Runtime.InteropServices.In()] int theFormat, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theFile);
        
        [System.Runtime.InteropServices.DispIdAttribute(118)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AudioTransmitStart();
        
        [System.Runtime.InteropServices.DispIdAttribute(119)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AudioReceiveStart();
        
        [System.Runtime.InteropServices.DispIdAttribute(120)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AudioReceiveStop();
        
        [System.Runtime.InteropServices.DispIdAttribute(121)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AudioTransmitStop();
        
        /// <summary>
        /// theFlags and theMediaTypes are passed to the control unchanged, so their meaning is
        /// decided by the control and not by this declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(122)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StartRecordMedia([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theFile, [System.Runtime.InteropServices.In()] int theFlags, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theMediaTypes);
        
        [System.Runtime.InteropServices.DispIdAttribute(123)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StopRecordMedia();
        
        [System.Runtime.InteropServices.DispIdAttribute(124)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StartTransmitMedia([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theFile, [System.Runtime.InteropServices.In()] int theFlags);
        
        [System.Runtime.InteropServices.DispIdAttribute(125)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StopTransmitMedia();
    }

    /// <summary>
    /// This is a pure dispatch interface. The control fires events by calling IDispatch::Invoke
    /// with the DispIds below, so those ids, not the declaration order, decide which callback runs,
    /// and they must equal the ids the control uses. The GUID identifies the connection point that
    /// an event sink subscribes to.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("0997C74D-3ACE-4F31-99EC-47BC525E2382")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _IAxisMediaControlEvents {
        
        /// <summary>
        /// Dispatch id 1 carries an error code together with its BSTR description, which surface
        /// through the OnError event below.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnError(int theErrorCode, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string theErrorInfo);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnNewImage();
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnClick([System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y);
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnDoubleClick(int nButton, int nShiftState, int fX, int fY);
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnMouseDown(int nButton, int nShiftState, int fX, int fY);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnMouseUp(int nButton, int nShiftState, int fX, int fY);
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnMouseMove(int nButton, int nShiftState, int fX, int fY);
        
        /// <summary>
        /// Id 8 reports a status change by passing the new value before the old value, which is the
        /// same order the OnStatusChange delegate expects.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnStatusChange(int theNewStatus, int theOldStatus);
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnJoyDown(int nButton);
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnJoyUp(int nButton);
    }

    /// <summary>
    /// ComEventInterface ties these events to the source interface and to the provider type named
    /// second. When the first handler is added to an event, the runtime hands the subscription to
    /// that provider, which connects a sink to the control's connection point. Removing handlers
    /// goes back through the same provider. Each event's delegate must match the parameters of the
    /// source method of the same name, or the callback cannot be delivered to it.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_IAxisMediaControlEvents), typeof(_IAxisMediaControlEvents_EventProvider))]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface _IAxisMediaControlEvents_Event {
        
        /// <summary>
        /// Raised when the control invokes dispatch id 1, with the code and text the control
        /// supplies.
        /// </summary>
        event _IAxisMediaControlEvents_OnErrorEventHandler OnError;
        event _IAxisMediaControlEvents_OnNewImageEventHandler OnNewImage;
        event _IAxisMediaControlEvents_OnClickEventHandler OnClick;
        event _IAxisMediaControlEvents_OnDoubleClickEventHandler OnDoubleClick;
        event _IAxisMediaControlEvents_OnMouseDownEventHandler OnMouseDown;
        event _IAxisMediaControlEvents_OnMouseUpEventHandler OnMouseUp;
        event _IAxisMediaControlEvents_OnMouseMoveEventHandler OnMouseMove;
        /// <summary>
        /// Handlers get the new status first and the old status second, so the two values can be
        /// compared to detect a particular transition.
        /// </summary>
        event _IAxisMediaControlEvents_OnStatusChangeEventHandler OnStatusChange;
        event _IAxisMediaControlEvents_OnJoyDownEventHandler OnJoyDown;
        event _IAxisMediaControlEvents_OnJoyUpEventHandler OnJoyUp;
    }

    /// <summary>
    /// Shares the GUID of IAxisMediaControl, so a cast to this type requests the same interface
    /// from the object. The CoClass attribute lets C# code write new AxisMediaControl(), and the
    /// runtime then creates the class named in the attribute and returns it as this interface. A
    /// single reference exposes both the callable methods and the events.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("19722801-5830-4EC4-BD69-C3CF70776E0E")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(AxisMediaControlClass))]
    public interface AxisMediaControl : IAxisMediaControl, _IAxisMediaControlEvents_Event {
    }
}
