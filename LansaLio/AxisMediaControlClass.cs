/*
 * Declares a COM-imported media control class whose methods and events have no managed body.
 * Creating it asks COM for the class registered under the Guid attribute, and every call goes to
 * that COM object. The DispId attributes give each member's dispatch id, and string arguments
 * cross as BSTRs. Commands such as playback, recording, image capture, audio and media transmit
 * run from managed code into the control. Notifications come back through the events of the event
 * interface named in ComSourceInterfaces. The class keeps no managed state, so all behaviour lives
 * in the COM object.
 */
namespace LansaLio
{
    /// <summary>
    /// With ComImport and FCanCreate, `new AxisMediaControlClass()` makes COM create the class
    /// registered under the Guid below. If no such class is registered on the machine, construction
    /// throws a COMException.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.GuidAttribute("745395C8-D0E1-4227-8586-624CA9A10A8D")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("LansaLio._IAxisMediaControlEvents\0\0")]
    public class AxisMediaControlClass : global::LansaLio.IAxisMediaControl, global::LansaLio.AxisMediaControl, global::LansaLio._IAxisMediaControlEvents_Event
    {
        [global::System.Runtime.InteropServices.DispIdAttribute(101)]
        public virtual extern void Play();

        [global::System.Runtime.InteropServices.DispIdAttribute(102)]
        public virtual extern void Stop();

        [global::System.Runtime.InteropServices.DispIdAttribute(103)]
        public virtual extern void TogglePause();

        /// <summary>
        /// The managed string is copied into a BSTR for the duration of the call, and a null string
        /// is passed as a null BSTR.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(104)]
        public virtual extern void StartRecord([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string theFile);

        [global::System.Runtime.InteropServices.DispIdAttribute(105)]
        public virtual extern void StopRecord();

        /// <summary>
        /// theFormat is passed through unchanged. The image comes back in theBuffer, marshaled from
        /// a VARIANT (UnmanagedType.Struct) into whatever managed object the variant holds, and its
        /// size comes back in theBufferSize.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(110)]
        public virtual extern void GetCurrentImage([global::System.Runtime.InteropServices.InAttribute()] int theFormat, [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] out object theBuffer, out int theBufferSize);

        /// <summary>
        /// Takes the same kind of format argument as GetCurrentImage, plus a path marshaled as a
        /// BSTR, and returns nothing to managed code.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(111)]
        public virtual extern void SaveCurrentImage([global::System.Runtime.InteropServices.InAttribute()] int theFormat, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string theFile);

        [global::System.Runtime.InteropServices.DispIdAttribute(118)]
        public virtual extern void AudioTransmitStart();

        [global::System.Runtime.InteropServices.DispIdAttribute(119)]
        public virtual extern void AudioReceiveStart();

        [global::System.Runtime.InteropServices.DispIdAttribute(120)]
        public virtual extern void AudioReceiveStop();

        [global::System.Runtime.InteropServices.DispIdAttribute(121)]
        public virtual extern void AudioTransmitStop();

        /// <summary>
        /// Both strings go as BSTRs and theFlags as a plain 32-bit integer. Their meaning is
        /// decided by the COM object, not by this declaration.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(122)]
        public virtual extern void StartRecordMedia([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string theFile, [global::System.Runtime.InteropServices.InAttribute()] int theFlags, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string theMediaTypes);

        [global::System.Runtime.InteropServices.DispIdAttribute(123)]
        public virtual extern void StopRecordMedia();

        [global::System.Runtime.InteropServices.DispIdAttribute(124)]
        public virtual extern void StartTransmitMedia([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string theFile, [global::System.Runtime.InteropServices.InAttribute()] int theFlags);

        [global::System.Runtime.InteropServices.DispIdAttribute(125)]
        public virtual extern void StopTransmitMedia();

        /// <summary>
        /// The events are extern as well: the runtime supplies their add and remove, so handlers
        /// reach the control's outgoing calls without any managed body here.
        /// </summary>
        public virtual extern event global::LansaLio._IAxisMediaControlEvents_OnErrorEventHandler OnError;

        public virtual extern event global::LansaLio._IAxisMediaControlEvents_OnNewImageEventHandler OnNewImage;

        public virtual extern event global::LansaLio._IAxisMediaControlEvents_OnClickEventHandler OnClick;

        public virtual extern event global::LansaLio._IAxisMediaControlEvents_OnDoubleClickEventHandler OnDoubleClick;

        public virtual extern event global::LansaLio._IAxisMediaControlEvents_OnMouseDownEventHandler OnMouseDown;

        public virtual extern event global::LansaLio._IAxisMediaControlEvents_OnMouseUpEventHandler OnMouseUp;

        public virtual extern event global::LansaLio._IAxisMediaControlEvents_OnMouseMoveEventHandler OnMouseMove;

        public virtual extern event global::LansaLio._IAxisMediaControlEvents_OnStatusChangeEventHandler OnStatusChange;

        public virtual extern event global::LansaLio._IAxisMediaControlEvents_OnJoyDownEventHandler OnJoyDown;

        public virtual extern event global::LansaLio._IAxisMediaControlEvents_OnJoyUpEventHandler OnJoyUp;
    }
}
