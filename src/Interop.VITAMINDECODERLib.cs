/*
 * Bridges a COM control's outgoing events to .NET delegates. _IVitaminCtrlEvents_EventProvider
 * looks up the control's connection point for _IVitaminCtrlEvents once, when it is built. After
 * that, each handler added to one of its events gets a new _IVitaminCtrlEvents_SinkHelper with
 * only that handler's field set; the sink is advised on the connection point and kept in a list
 * with its cookie. The control calls every advised sink through IDispatch, and each sink method
 * forwards to its delegate field or does nothing when that field is null. Removing a handler finds
 * the first kept sink holding an equal delegate, unadvises it by cookie and drops it.
 */
namespace VITAMINDECODERLib
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// These enum values cross COM as their underlying int, so each number must match what the
    /// control sends. Renumbering a member changes which name an incoming value maps to; a value
    /// with no member still arrives as that int, without a name.
    /// </summary>
    public enum EAVIRecordState
    {
        
        eAVINone = 0,
        
        eAVIStop = 1,
        
        eAVIRecord = 2,
    }
    
    /// <summary>
    /// No member has the value 0, so default(EConnectionType) matches none of the named values.
    /// </summary>
    public enum EConnectionType
    {
        
        eConnVideo = 1,
        
        eConnAudio = 2,
    }
    
    /// <summary>
    /// The numbers run 0 to 3 with no gaps, so an incoming value above 3 maps to no named member.
    /// </summary>
    public enum ERtspState
    {
        
        eRtspStateNone = 0,
        
        eRtspStatePlayBefore = 1,
        
        eRtspStatePlay = 2,
        
        eRtspStatePause = 3,
    }
    
    /// <summary>
    /// Only the numbers count across COM; members are matched by value, not by name or order.
    /// </summary>
    public enum EServerModelType
    {
        
        esrv2KServer = 0,
        
        esrv3KServer = 1,
        
        esrv456KServer = 2,
        
        esrv7KServer = 3,
        
        esrv2KServer4Ch = 4,
        
        esrv7KDualStream = 5,
    }
    
    /// <summary>
    /// No member has the value 0, so default(ETalkStatus) matches none of the named values.
    /// </summary>
    public enum ETalkStatus
    {
        
        eTalking = 1,
        
        eNonTalking = 2,
    }
    
    /// <summary>
    /// No member has the value 0, so default(EVideoCodecType) matches none of the named values.
    /// </summary>
    public enum EVideoCodecType
    {
        
        eViCodecMJpeg = 1,
        
        eViCodecSP = 2,
        
        eViCodecSHM = 3,
        
        eViCodecH264 = 4,
    }
    
    public enum EVideoSignalState
    {
        
        eVideoSignalOff = 0,
        
        eVideoSignalOn = 1,
    }
    
    /// <summary>
    /// Unlike the other event enums here, this one has a 0 member, eProtNone, so its default value
    /// is a named member.
    /// </summary>
    public enum EConnProtocol
    {
        
        eProtNone = 0,
        
        eProtUDP = 1,
        
        eProtTCP = 2,
        
        eProtHTTP = 3,
        
        eProtMulticast = 4,
    }
    
    /// <summary>
    /// Managed view of the control's outgoing event interface. Its interface type is
    /// InterfaceIsIDispatch, so the control raises each event through IDispatch::Invoke, and the
    /// DispId on each method is what routes the call. A DispId that is changed or duplicated sends
    /// the event to the wrong method or drops it.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("AAFC5C2B-889A-41BB-8BB7-982AF0B53E29")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _IVitaminCtrlEvents
    {
        
        /// <summary>
        /// The methods are not in DispId order; a dispatch interface routes calls by DispId, so
        /// their order here does not change which method an event reaches. BStr marshals TestStr as
        /// a COM BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(905)]
        void OnEPTZSend([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string TestStr);
        
        [System.Runtime.InteropServices.DispIdAttribute(902)]
        void OnDOChange([System.Runtime.InteropServices.In] int lRet);
        
        [System.Runtime.InteropServices.DispIdAttribute(901)]
        void OnRtspStatus([System.Runtime.InteropServices.In] ERtspState eRtspState);
        
        [System.Runtime.InteropServices.DispIdAttribute(90)]
        void OnProtocolRolling([System.Runtime.InteropServices.In] EConnProtocol eProtocolType);
        
        [System.Runtime.InteropServices.DispIdAttribute(89)]
        void OnVideoCodec([System.Runtime.InteropServices.In] EVideoCodecType eVideoCodec);
        
        /// <summary>
        /// Both arguments arrive as plain ints with no enum; this interface puts no meaning or
        /// range on them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void OnDIDOAlert([System.Runtime.InteropServices.In] int lChangeFlag, [System.Runtime.InteropServices.In] int lValue);
        
        [System.Runtime.InteropServices.DispIdAttribute(900)]
        void OnTalkStatus([System.Runtime.InteropServices.In] ETalkStatus eTalkStatus);
        
        [System.Runtime.InteropServices.DispIdAttribute(88)]
        void OnHttpRequestFailed([System.Runtime.InteropServices.In] int lRetCode);
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void OnConnectionOK([System.Runtime.InteropServices.In] EConnectionType eConnType);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void OnConnectionBroken([System.Runtime.InteropServices.In] EConnectionType eConnType);
        
        [System.Runtime.InteropServices.DispIdAttribute(87)]
        void OnReachMaxReconnection();
        
        [System.Runtime.InteropServices.DispIdAttribute(85)]
        void OnVideoSignalChange([System.Runtime.InteropServices.In] EVideoSignalState eStatus);
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        void OnServerModelType([System.Runtime.InteropServices.In] EServerModelType eNewServerModelType);
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void OnAVIStatus([System.Runtime.InteropServices.In] EAVIRecordState eStatus);
        
        /// <summary>
        /// MarshalAs Struct makes pvTime a VARIANT, so its runtime type is whatever the control
        /// puts in it, and handlers must check that type before casting.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void OnRequestAVIFileName([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pvTime);
        
        /// <summary>
        /// vPiece is a VARIANT as well, so handlers have to check its runtime type before reading
        /// it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void OnNewPacket([System.Runtime.InteropServices.In] bool bVideo, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vPiece);
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void OnNewVideo([System.Runtime.InteropServices.In] bool bSignal, [System.Runtime.InteropServices.In] bool bDecodedImg, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vPiece);
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void OnMDAlert([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vWinStatus);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void OnRecordStatus([System.Runtime.InteropServices.In] int lStatusCode, [System.Runtime.InteropServices.In] int lParam);
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void OnNewAudioPiece([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vPiece);
        
        /// <summary>
        /// lX and lY arrive as plain ints; no unit or range is fixed here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void OnClick([System.Runtime.InteropServices.In] int lX, [System.Runtime.InteropServices.In] int lY);
    }
    
    /// <summary>
    /// ClassInterfaceType.None means no class interface is made for this type, so COM sees only the
    /// _IVitaminCtrlEvents it implements. One instance backs one handler added through the
    /// provider.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IVitaminCtrlEvents_SinkHelper : _IVitaminCtrlEvents
    {
        
        /// <summary>
        /// Cookie that Advise returns through its out parameter in AddSink; RemoveSink passes it to
        /// Unadvise. It stays 0 until the sink is advised.
        /// </summary>
        internal int m_dwCookie;
        
        /// <summary>
        /// AddSink creates a new sink for each handler and sets just one of these fields, so in
        /// each kept sink only one delegate field is non-null.
        /// </summary>
        internal _IVitaminCtrlEvents_EPTZSendEventHandler m_OnEPTZSendDelegate;
        
        internal _IVitaminCtrlEvents_DOChangeEventHandler m_OnDOChangeDelegate;
        
        internal _IVitaminCtrlEvents_RtspStatusEventHandler m_OnRtspStatusDelegate;
        
        internal _IVitaminCtrlEvents_ProtocolRollingEventHandler m_OnProtocolRollingDelegate;
        
        internal _IVitaminCtrlEvents_VideoCodecEventHandler m_OnVideoCodecDelegate;
        
        internal _IVitaminCtrlEvents_DIDOAlertEventHandler m_OnDIDOAlertDelegate;
        
        internal _IVitaminCtrlEvents_TalkStatusEventHandler m_OnTalkStatusDelegate;
        
        internal _IVitaminCtrlEvents_HttpRequestFailedEventHandler m_OnHttpRequestFailedDelegate;
        
        internal _IVitaminCtrlEvents_ConnectionOKEventHandler m_OnConnectionOKDelegate;
        
        internal _IVitaminCtrlEvents_ConnectionBrokenEventHandler m_OnConnectionBrokenDelegate;
        
        internal _IVitaminCtrlEvents_ReachMaxReconnectionEventHandler m_OnReachMaxReconnectionDelegate;
        
        internal _IVitaminCtrlEvents_VideoSignalChangeEventHandler m_OnVideoSignalChangeDelegate;
        
        internal _IVitaminCtrlEvents_ServerModelTypeEventHandler m_OnServerModelTypeDelegate;
        
        internal _IVitaminCtrlEvents_AVIStatusEventHandler m_OnAVIStatusDelegate;
        
        internal _IVitaminCtrlEvents_RequestAVIFileNameEventHandler m_OnRequestAVIFileNameDelegate;
        
        internal _IVitaminCtrlEvents_NewPacketEventHandler m_OnNewPacketDelegate;
        
        internal _IVitaminCtrlEvents_NewVideoEventHandler m_OnNewVideoDelegate;
        
        internal _IVitaminCtrlEvents_MDAlertEventHandler m_OnMDAlertDelegate;
        
        internal _IVitaminCtrlEvents_RecordStatusEventHandler m_OnRecordStatusDelegate;
        
        internal _IVitaminCtrlEvents_NewAudioPieceEventHandler m_OnNewAudioPieceDelegate;
        
        internal _IVitaminCtrlEvents_ClickEventHandler m_OnClickDelegate;
        
        /// <summary>
        /// Internal, so only code in this assembly creates sinks; the provider creates them in
        /// AddSink.
        /// </summary>
        internal _IVitaminCtrlEvents_SinkHelper()
        {
            // The fields already default to 0 and null, so after these assignments every event
            // method of a new sink is still a no-op until AddSink sets one field.
            this.m_dwCookie = 0;
            this.m_OnEPTZSendDelegate = null;
            this.m_OnDOChangeDelegate = null;
            this.m_OnRtspStatusDelegate = null;
            this.m_OnProtocolRollingDelegate = null;
            this.m_OnVideoCodecDelegate = null;
            this.m_OnDIDOAlertDelegate = null;
            this.m_OnTalkStatusDelegate = null;
            this.m_OnHttpRequestFailedDelegate = null;
            this.m_OnConnectionOKDelegate = null;
            this.m_OnConnectionBrokenDelegate = null;
            this.m_OnReachMaxReconnectionDelegate = null;
            this.m_OnVideoSignalChangeDelegate = null;
            this.m_OnServerModelTypeDelegate = null;
            this.m_OnAVIStatusDelegate = null;
            this.m_OnRequestAVIFileNameDelegate = null;
            this.m_OnNewPacketDelegate = null;
            this.m_OnNewVideoDelegate = null;
            this.m_OnMDAlertDelegate = null;
            this.m_OnRecordStatusDelegate = null;
            this.m_OnNewAudioPieceDelegate = null;
            this.m_OnClickDelegate = null;
        }
        
        /// <summary>
        /// Every advised sink gets every event, because the control calls through the whole
        /// interface. With handlers on OnClick and OnDOChange there are two sinks; a click calls
        /// OnClick on both, the sink holding the click handler runs it, and the other returns at
        /// the null check.
        /// </summary>
        public void OnEPTZSend(ref string TestStr)
        {
            if ((this.m_OnEPTZSendDelegate != null))
            {
                // TestStr is passed on by reference, so the handler receives the same ref argument
                // the sink got.
                this.m_OnEPTZSendDelegate(ref TestStr);
            }
        }
        
        public void OnDOChange(int lRet)
        {
            if ((this.m_OnDOChangeDelegate != null))
            {
                this.m_OnDOChangeDelegate(lRet);
            }
        }
        
        public void OnRtspStatus(ERtspState eRtspState)
        {
            if ((this.m_OnRtspStatusDelegate != null))
            {
                this.m_OnRtspStatusDelegate(eRtspState);
            }
        }
        
        public void OnProtocolRolling(EConnProtocol eProtocolType)
        {
            if ((this.m_OnProtocolRollingDelegate != null))
            {
                this.m_OnProtocolRollingDelegate(eProtocolType);
            }
        }
        
        public void OnVideoCodec(EVideoCodecType eVideoCodec)
        {
            if ((this.m_OnVideoCodecDelegate != null))
            {
                this.m_OnVideoCodecDelegate(eVideoCodec);
            }
        }
        
        /// <summary>
        /// The two ints go to the handler in the same order, with no checks on their values.
        /// </summary>
        public void OnDIDOAlert(int lChangeFlag, int lValue)
        {
            if ((this.m_OnDIDOAlertDelegate != null))
            {
                this.m_OnDIDOAlertDelegate(lChangeFlag, lValue);
            }
        }
        
        public void OnTalkStatus(ETalkStatus eTalkStatus)
        {
            if ((this.m_OnTalkStatusDelegate != null))
            {
                this.m_OnTalkStatusDelegate(eTalkStatus);
            }
        }
        
        public void OnHttpRequestFailed(int lRetCode)
        {
            if ((this.m_OnHttpRequestFailedDelegate != null))
            {
                this.m_OnHttpRequestFailedDelegate(lRetCode);
            }
        }
        
        public void OnConnectionOK(EConnectionType eConnType)
        {
            if ((this.m_OnConnectionOKDelegate != null))
            {
                this.m_OnConnectionOKDelegate(eConnType);
            }
        }
        
        public void OnConnectionBroken(EConnectionType eConnType)
        {
            if ((this.m_OnConnectionBrokenDelegate != null))
            {
                this.m_OnConnectionBrokenDelegate(eConnType);
            }
        }
        
        /// <summary>
        /// This event carries no arguments, so the delegate is called with none.
        /// </summary>
        public void OnReachMaxReconnection()
        {
            if ((this.m_OnReachMaxReconnectionDelegate != null))
            {
                this.m_OnReachMaxReconnectionDelegate();
            }
        }
        
        public void OnVideoSignalChange(EVideoSignalState eStatus)
        {
            if ((this.m_OnVideoSignalChangeDelegate != null))
            {
                this.m_OnVideoSignalChangeDelegate(eStatus);
            }
        }
        
        public void OnServerModelType(EServerModelType eNewServerModelType)
        {
            if ((this.m_OnServerModelTypeDelegate != null))
            {
                this.m_OnServerModelTypeDelegate(eNewServerModelType);
            }
        }
        
        public void OnAVIStatus(EAVIRecordState eStatus)
        {
            if ((this.m_OnAVIStatusDelegate != null))
            {
                this.m_OnAVIStatusDelegate(eStatus);
            }
        }
        
        /// <summary>
        /// pvTime is passed on by reference, so the handler receives the same ref argument as the
        /// sink.
        /// </summary>
        public void OnRequestAVIFileName(ref object pvTime)
        {
            if ((this.m_OnRequestAVIFileNameDelegate != null))
            {
                this.m_OnRequestAVIFileNameDelegate(ref pvTime);
            }
        }
        
        public void OnNewPacket(bool bVideo, ref object vPiece)
        {
            if ((this.m_OnNewPacketDelegate != null))
            {
                this.m_OnNewPacketDelegate(bVideo, ref vPiece);
            }
        }
        
        /// <summary>
        /// The two bools and the VARIANT go to the handler unchanged and in the same order.
        /// </summary>
        public void OnNewVideo(bool bSignal, bool bDecodedImg, ref object vPiece)
        {
            if ((this.m_OnNewVideoDelegate != null))
            {
                this.m_OnNewVideoDelegate(bSignal, bDecodedImg, ref vPiece);
            }
        }
        
        public void OnMDAlert(ref object vWinStatus)
        {
            if ((this.m_OnMDAlertDelegate != null))
            {
                this.m_OnMDAlertDelegate(ref vWinStatus);
            }
        }
        
        public void OnRecordStatus(int lStatusCode, int lParam)
        {
            if ((this.m_OnRecordStatusDelegate != null))
            {
                this.m_OnRecordStatusDelegate(lStatusCode, lParam);
            }
        }
        
        public void OnNewAudioPiece(ref object vPiece)
        {
            if ((this.m_OnNewAudioPieceDelegate != null))
            {
                this.m_OnNewAudioPieceDelegate(ref vPiece);
            }
        }
        
        /// <summary>
        /// This is the last of the forwarding methods; like the others, it calls the delegate only
        /// when AddSink has set it.
        /// </summary>
        public void OnClick(int lX, int lY)
        {
            if ((this.m_OnClickDelegate != null))
            {
                this.m_OnClickDelegate(lX, lY);
            }
        }
    }
    
    /// <summary>
    /// Each delegate type has the same parameters, ref modifiers included, as its interface method,
    /// so a sink can forward its arguments to the delegate as they are.
    /// </summary>
    public delegate void _IVitaminCtrlEvents_EPTZSendEventHandler(ref string TestStr);
    
    public delegate void _IVitaminCtrlEvents_DOChangeEventHandler(int lRet);
    
    public delegate void _IVitaminCtrlEvents_RtspStatusEventHandler(ERtspState eRtspState);
    
    public delegate void _IVitaminCtrlEvents_ProtocolRollingEventHandler(EConnProtocol eProtocolType);
    
    public delegate void _IVitaminCtrlEvents_VideoCodecEventHandler(EVideoCodecType eVideoCodec);
    
    public delegate void _IVitaminCtrlEvents_DIDOAlertEventHandler(int lChangeFlag, int lValue);
    
    public delegate void _IVitaminCtrlEvents_TalkStatusEventHandler(ETalkStatus eTalkStatus);
    
    public delegate void _IVitaminCtrlEvents_HttpRequestFailedEventHandler(int lRetCode);
    
    public delegate void _IVitaminCtrlEvents_ConnectionOKEventHandler(EConnectionType eConnType);
    
    public delegate void _IVitaminCtrlEvents_ConnectionBrokenEventHandler(EConnectionType eConnType);
    
    /// <summary>
    /// No parameters, matching OnReachMaxReconnection, the only event method here with no
    /// arguments.
    /// </summary>
    public delegate void _IVitaminCtrlEvents_ReachMaxReconnectionEventHandler();
    
    public delegate void _IVitaminCtrlEvents_VideoSignalChangeEventHandler(EVideoSignalState eStatus);
    
    public delegate void _IVitaminCtrlEvents_ServerModelTypeEventHandler(EServerModelType eNewServerModelType);
    
    public delegate void _IVitaminCtrlEvents_AVIStatusEventHandler(EAVIRecordState eStatus);
    
    public delegate void _IVitaminCtrlEvents_RequestAVIFileNameEventHandler(ref object pvTime);
    
    public delegate void _IVitaminCtrlEvents_NewPacketEventHandler(bool bVideo, ref object vPiece);
    
    /// <summary>
    /// Parameter order follows OnNewVideo: the two bools come first, then the VARIANT by reference.
    /// </summary>
    public delegate void _IVitaminCtrlEvents_NewVideoEventHandler(bool bSignal, bool bDecodedImg, ref object vPiece);
    
    public delegate void _IVitaminCtrlEvents_MDAlertEventHandler(ref object vWinStatus);
    
    public delegate void _IVitaminCtrlEvents_RecordStatusEventHandler(int lStatusCode, int lParam);
    
    public delegate void _IVitaminCtrlEvents_NewAudioPieceEventHandler(ref object vPiece);
    
    public delegate void _IVitaminCtrlEvents_ClickEventHandler(int lX, int lY);
    
    /// <summary>
    /// Connects handlers to the control. Each handler that is added gets a sink helper of its own,
    /// advised on the control's connection point for _IVitaminCtrlEvents; removing the handler
    /// unadvises that sink again.
    /// </summary>
    public sealed class _IVitaminCtrlEvents_EventProvider
    {
        
        /// <summary>
        /// Found once in the constructor and shared by all sinks: each Advise and Unadvise goes
        /// through this one connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Holds the advised sinks in the order they were added. The same handler added twice has
        /// two entries, and each entry is one live advise on the connection point.
        /// </summary>
        private System.Collections.Generic.List<_IVitaminCtrlEvents_SinkHelper> m_aEventSinkHelpers;
        
        /// <summary>
        /// obj is the control. It must offer a connection point for _IVitaminCtrlEvents.
        /// </summary>
        public _IVitaminCtrlEvents_EventProvider(object obj)
        {
            // The GUID comes from the GuidAttribute on _IVitaminCtrlEvents. The cast throws
            // InvalidCastException if obj does not implement IConnectionPointContainer, and a
            // failing HRESULT from FindConnectionPoint comes back as an exception, so a provider
            // that is returned has a connection point.
            System.Guid riid = typeof(_IVitaminCtrlEvents).GUID;
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(obj)).FindConnectionPoint(ref riid, out this.m_ConnectionPoint);
            // The list is created after the lookup, so when the lookup throws no provider exists.
            this.m_aEventSinkHelpers = new System.Collections.Generic.List<_IVitaminCtrlEvents_SinkHelper>();
        }
        
        /// <summary>
        /// Explicit add and remove accessors with no backing delegate, so this class cannot raise
        /// the event itself; the control raises it through the sinks. Each += advises one more
        /// sink, so a handler added twice runs twice per event until it has been removed twice.
        /// </summary>
        public event _IVitaminCtrlEvents_EPTZSendEventHandler OnEPTZSend
        {
            add
            {
                // The lambda captures value and stores it in the new sink's field before AddSink
                // advises that sink.
                this.AddSink((sink) => sink.m_OnEPTZSendDelegate = value);
            }
            remove
            {
                // The getter reads this event's field from each sink; sinks made for other events
                // hold null there and are skipped.
                this.RemoveSink((sink) => sink.m_OnEPTZSendDelegate, value);
            }
        }
        
        public event _IVitaminCtrlEvents_DOChangeEventHandler OnDOChange
        {
            add
            {
                this.AddSink((sink) => sink.m_OnDOChangeDelegate = value);
            }
            remove
            {
                this.RemoveSink((sink) => sink.m_OnDOChangeDelegate, value);
            }
        }
        
        public event _IVitaminCtrlEvents_RtspStatusEventHandler OnRtspStatus
        {
            add
            {
                this.AddSink((sink) => sink.m_OnRtspStatusDelegate = value);
            }
            remove
            {
                this.RemoveSink((sink) => sink.m_OnRtspStatusDelegate, value);
            }
        }
        
        public event _IVitaminCtrlEvents_ProtocolRollingEventHandler OnProtocolRolling
        {
            add
            {
                this.AddSink((sink) => sink.m_OnProtocolRollingDelegate = value);
            }
            remove
            {
                this.RemoveSink((sink) => sink.m_OnProtocolRollingDelegate, value);
            }
        }
        
        public event _IVitaminCtrlEvents_VideoCodecEventHandler OnVideoCodec
        {
            add
            {
                this.AddSink((sink) => sink.m_OnVideoCodecDelegate = value);
            }
            remove
            {
                this.RemoveSink((sink) => sink.m_OnVideoCodecDelegate, value);
            }
        }
        
        /// <summary>
        /// Like every event here, += always advises a new sink and never reuses an existing one.
        /// </summary>
        public event _IVitaminCtrlEvents_DIDOAlertEventHandler OnDIDOAlert
        {
            add
            {
                this.AddSink((sink) => sink.m_OnDIDOAlertDelegate = value);
            }
            remove
            {
                this.RemoveSink((sink) => sink.m_OnDIDOAlertDelegate, value);
            }
        }
        
        public event _IVitaminCtrlEvents_TalkStatusEventHandler OnTalkStatus
        {
            add
            {
                this.AddSink((sink) => sink.m_OnTalkStatusDelegate = value);
            }
            remove
            {
                this.RemoveSink((sink) => sink.m_OnTalkStatusDelegate, value);
            }
        }
        
        public event _IVitaminCtrlEvents_HttpRequestFailedEventHandler OnHttpRequestFailed
        {
            add
            {
                this.AddSink((sink) => sink.m_OnHttpRequestFailedDelegate = value);
            }
            remove
            {
                this.RemoveSink((sink) => sink.m_OnHttpRequestFailedDelegate, value);
            }
        }
        
        public event _IVitaminCtrlEvents_ConnectionOKEventHandler OnConnectionOK
        {
            add
            {
                this.AddSink((sink) => sink.m_OnConnectionOKDelegate = value);
            }
            remove
            {
                this.RemoveSink((sink) => sink.m_OnConnectionOKDelegate, value);
            }
        }
        
        public event _IVitaminCtrlEvents_ConnectionBrokenEventHandler OnConnectionBroken
        {
            add
            {
                this.AddSink((sink) => sink.m_OnConnectionBrokenDelegate = value);
            }
            remove
            {
                this.RemoveSink((sink) => sink.m_OnConnectionBrokenDelegate, value);
            }
        }
        
        /// <summary>
        /// Works like the other events; the handler type simply has no parameters.
        /// </summary>
        public event _IVitaminCtrlEvents_ReachMaxReconnectionEventHandler OnReachMaxReconnection
        {
            add
            {
                this.AddSink((sink) => sink.m_OnReachMaxReconnectionDelegate = value);
            }
            remove
            {
                this.RemoveSink((sink) => sink.m_OnReachMaxReconnectionDelegate, value);
            }
        }
        
        public event _IVitaminCtrlEvents_VideoSignalChangeEventHandler OnVideoSignalChange
        {
            add
            {
                this.AddSink((sink) => sink.m_OnVideoSignalChangeDelegate = value);
            }
            remove
            {
                this.RemoveSink((sink) => sink.m_OnVideoSignalChangeDelegate, value);
            }
        }
        
        public event _IVitaminCtrlEvents_ServerModelTypeEventHandler OnServerModelType
        {
            add
            {
                this.AddSink((sink) => sink.m_OnServerModelTypeDelegate = value);
            }
            remove
            {
                this.RemoveSink((sink) => sink.m_OnServerModelTypeDelegate, value);
            }
        }
        
        public event _IVitaminCtrlEvents_AVIStatusEventHandler OnAVIStatus
        {
            add
            {
                this.AddSink((sink) => sink.m_OnAVIStatusDelegate = value);
            }
            remove
            {
                this.RemoveSink((sink) => sink.m_OnAVIStatusDelegate, value);
            }
        }
        
        /// <summary>
        /// A handler added here receives pvTime by reference from the sink, as the interface
        /// declares it.
        /// </summary>
        public event _IVitaminCtrlEvents_RequestAVIFileNameEventHandler OnRequestAVIFileName
        {
            add
            {
                this.AddSink((sink) => sink.m_OnRequestAVIFileNameDelegate = value);
            }
            remove
            {
                this.RemoveSink((sink) => sink.m_OnRequestAVIFileNameDelegate, value);
            }
        }
        
        public event _IVitaminCtrlEvents_NewPacketEventHandler OnNewPacket
        {
            add
            {
                this.AddSink((sink) => sink.m_OnNewPacketDelegate = value);
            }
            remove
            {
                this.RemoveSink((sink) => sink.m_OnNewPacketDelegate, value);
            }
        }
        
        /// <summary>
        /// OnNewVideo handlers get a sink of their own like all others; sinks for other events
        /// return at their own null checks.
        /// </summary>
        public event _IVitaminCtrlEvents_NewVideoEventHandler OnNewVideo
        {
            add
            {
                this.AddSink((sink) => sink.m_OnNewVideoDelegate = value);
            }
            remove
            {
                this.RemoveSink((sink) => sink.m_OnNewVideoDelegate, value);
            }
        }
        
        public event _IVitaminCtrlEvents_MDAlertEventHandler OnMDAlert
        {
            add
            {
                this.AddSink((sink) => sink.m_OnMDAlertDelegate = value);
            }
            remove
            {
                this.RemoveSink((sink) => sink.m_OnMDAlertDelegate, value);
            }
        }
        
        public event _IVitaminCtrlEvents_RecordStatusEventHandler OnRecordStatus
        {
            add
            {
                this.AddSink((sink) => sink.m_OnRecordStatusDelegate = value);
            }
            remove
            {
                this.RemoveSink((sink) => sink.m_OnRecordStatusDelegate, value);
            }
        }
        
        public event _IVitaminCtrlEvents_NewAudioPieceEventHandler OnNewAudioPiece
        {
            add
            {
                this.AddSink((sink) => sink.m_OnNewAudioPieceDelegate = value);
            }
            remove
            {
                this.RemoveSink((sink) => sink.m_OnNewAudioPieceDelegate, value);
            }
        }
        
        /// <summary>
        /// The last event follows the same pattern: one new sink per add, one unadvise per matching
        /// remove.
        /// </summary>
        public event _IVitaminCtrlEvents_ClickEventHandler OnClick
        {
            add
            {
                this.AddSink((sink) => sink.m_OnClickDelegate = value);
            }
            remove
            {
                this.RemoveSink((sink) => sink.m_OnClickDelegate, value);
            }
        }
        
        /// <summary>
        /// Makes a new sink, gives it its handler through setHandler, advises it and keeps it.
        /// </summary>
        private void AddSink(System.Action<_IVitaminCtrlEvents_SinkHelper> setHandler)
        {
            // A new sink for each call, so one handler never shares a sink with another.
            _IVitaminCtrlEvents_SinkHelper sink = new _IVitaminCtrlEvents_SinkHelper();
            // The handler is stored before Advise, so an event the control sends as soon as Advise
            // returns already finds it.
            setHandler(sink);
            // Advise writes the cookie straight into the sink's field through the out parameter.
            // If Advise throws, the next line does not run, so the list holds only sinks that were
            // advised.
            this.m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
            // The sink is kept after a successful Advise; its cookie is what RemoveSink needs
            // later to unadvise it.
            this.m_aEventSinkHelpers.Add(sink);
        }
        
        /// <summary>
        /// Unadvises and drops the kept sink whose field, read through getHandler, holds handler. A
        /// handler that no sink holds changes nothing.
        /// </summary>
        private void RemoveSink(System.Func<_IVitaminCtrlEvents_SinkHelper, System.Delegate> getHandler, System.Delegate handler)
        {
            // A linear search in the order sinks were added, stopping at the first match. With h
            // added twice, sinks s0 and s1 are kept; the first removal unadvises s0, the second
            // s1, and a third finds nothing.
            for (int i = 0; (i < this.m_aEventSinkHelpers.Count); i = (i + 1))
            {
                // A sink made for a different event returns null here, because only its own field
                // is set.
                System.Delegate held = getHandler(this.m_aEventSinkHelpers[i]);
                // Delegate.Equals compares the method and target, so a separate delegate for the
                // same method on the same object still matches. Removing null matches no sink: a
                // null held value is skipped, and Equals(null) is false.
                if (((held != null) && held.Equals(handler)))
                {
                    // Unadvise comes before RemoveAt; if Unadvise throws, the sink stays in the
                    // list, and the list still matches the sinks that are advised.
                    this.m_ConnectionPoint.Unadvise(this.m_aEventSinkHelpers[i].m_dwCookie);
                    this.m_aEventSinkHelpers.RemoveAt(i);
                    // Returning at once removes just one sink per call and leaves the loop before
                    // the removal shifts the indexes of the later sinks.
                    return;
                }
            }
        }
    }
}
