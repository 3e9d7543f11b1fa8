/*
 * Declares a COM event interface that is called through IDispatch, plus one .NET delegate for each
 * event with the same name and parameter list. A caller can receive the events by implementing the
 * interface or by binding handlers through the delegates. The 22 delegates and the 22 interface
 * methods pair up one to one, and nothing here raises an event. When adding or changing an event,
 * keep each delegate's signature identical to its interface method.
 */
namespace ACTIVEGENILib {
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	/// ComVisible(false) keeps the delegate out of what COM clients see, so changing its signature
	/// affects managed handlers but not the COM contract.
	/// </summary>
	[ComVisibleAttribute(false)]
	public delegate void _IActiveGeniEvents_FrameAcquiredEventHandler();
	
	[ComVisibleAttribute(false)]
	public delegate void _IActiveGeniEvents_TimeoutEventHandler();
	
	[ComVisibleAttribute(false)]
	public delegate void _IActiveGeniEvents_FrameDroppedEventHandler();
	
	/// <summary>
	/// The x and y coordinates are 16-bit shorts, matching MouseDown, so only values from -32768 to
	/// 32767 can be carried.
	/// </summary>
	[ComVisibleAttribute(false)]
	public delegate void _IActiveGeniEvents_MouseDownEventHandler([InAttribute] short x, [InAttribute] short y);
	
	[ComVisibleAttribute(false)]
	public delegate void _IActiveGeniEvents_MouseUpEventHandler([InAttribute] short x, [InAttribute] short y);
	
	[ComVisibleAttribute(false)]
	public delegate void _IActiveGeniEvents_MouseMoveEventHandler([InAttribute] short x, [InAttribute] short y);
	
	[ComVisibleAttribute(false)]
	public delegate void _IActiveGeniEvents_ScrollEventHandler([InAttribute] short ScrollX, [InAttribute] short ScrollY);
	
	[ComVisibleAttribute(false)]
	public delegate void _IActiveGeniEvents_FormatChangedEventHandler();
	
	[ComVisibleAttribute(false)]
	public delegate void _IActiveGeniEvents_MouseDblClickEventHandler([InAttribute] short x, [InAttribute] short y);
	
	[ComVisibleAttribute(false)]
	public delegate void _IActiveGeniEvents_FrameAcquiredXEventHandler();
	
	[ComVisibleAttribute(false)]
	public delegate void _IActiveGeniEvents_CameraPluggedEventHandler([InAttribute] short Camera);
	
	[ComVisibleAttribute(false)]
	public delegate void _IActiveGeniEvents_CameraUnpluggedEventHandler([InAttribute] short Camera);
	
	/// <summary>
	/// Identifier comes first and Timestamp second, as in EventMessage, so a handler bound here
	/// receives the same arguments in the same order.
	/// </summary>
	[ComVisibleAttribute(false)]
	public delegate void _IActiveGeniEvents_EventMessageEventHandler([InAttribute] int Identifier, [InAttribute] double Timestamp);
	
	[ComVisibleAttribute(false)]
	public delegate void _IActiveGeniEvents_EventDataMessageEventHandler([InAttribute] int Identifier, [InAttribute] double Timestamp, [InAttribute] int data);
	
	[ComVisibleAttribute(false)]
	public delegate void _IActiveGeniEvents_FrameLoadedEventHandler([InAttribute] int Frame);
	
	[ComVisibleAttribute(false)]
	public delegate void _IActiveGeniEvents_FrameRecordedEventHandler([InAttribute] int Frame);
	
	[ComVisibleAttribute(false)]
	public delegate void _IActiveGeniEvents_CaptureCompletedEventHandler([InAttribute] int frames);
	
	[ComVisibleAttribute(false)]
	public delegate void _IActiveGeniEvents_PlayCompletedEventHandler([InAttribute] int frames);
	
	[ComVisibleAttribute(false)]
	public delegate void _IActiveGeniEvents_RawFrameAcquiredEventHandler();
	
	[ComVisibleAttribute(false)]
	public delegate void _IActiveGeniEvents_FrameReadyEventHandler();
	
	[ComVisibleAttribute(false)]
	public delegate void _IActiveGeniEvents_MouseUpRightEventHandler([InAttribute] short x, [InAttribute] short y);
	
	[ComVisibleAttribute(false)]
	public delegate void _IActiveGeniEvents_MouseDownRightEventHandler([InAttribute] short x, [InAttribute] short y);
	
	/// <summary>
	/// InterfaceIsIDispatch means calls arrive by dispatch ID through IDispatch::Invoke, not by
	/// vtable slot. The DispId on each member, not its position in the declaration, selects which
	/// method runs.
	/// </summary>
	[ComImportAttribute()]
	[GuidAttribute("D555F793-E1F4-4E25-933A-294F6788DCA1")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
	public interface _IActiveGeniEvents {
		
		/// <summary>
		/// Dispatch IDs run from 1 to 22 with no gaps or duplicates. A new event needs an unused
		/// ID, and renumbering an existing one sends the source's calls to a different method.
		/// </summary>
		[DispIdAttribute(1)]
		void FrameAcquired();
		
		[DispIdAttribute(2)]
		void Timeout();
		
		[DispIdAttribute(3)]
		void FrameDropped();
		
		[DispIdAttribute(4)]
		void MouseDown([InAttribute] short x, [InAttribute] short y);
		
		[DispIdAttribute(5)]
		void MouseUp([InAttribute] short x, [InAttribute] short y);
		
		[DispIdAttribute(6)]
		void MouseMove([InAttribute] short x, [InAttribute] short y);
		
		/// <summary>
		/// Scroll passes two shorts named ScrollX and ScrollY rather than the x, y pair used by the
		/// mouse events.
		/// </summary>
		[DispIdAttribute(7)]
		void Scroll([InAttribute] short ScrollX, [InAttribute] short ScrollY);
		
		[DispIdAttribute(8)]
		void FormatChanged();
		
		[DispIdAttribute(9)]
		void MouseDblClick([InAttribute] short x, [InAttribute] short y);
		
		[DispIdAttribute(10)]
		void FrameAcquiredX();
		
		[DispIdAttribute(11)]
		void CameraPlugged([InAttribute] short Camera);
		
		[DispIdAttribute(12)]
		void CameraUnplugged([InAttribute] short Camera);
		
		[DispIdAttribute(13)]
		void EventMessage([InAttribute] int Identifier, [InAttribute] double Timestamp);
		
		/// <summary>
		/// Takes the same Identifier and Timestamp as EventMessage (DispId 13), followed by an
		/// extra int data value.
		/// </summary>
		[DispIdAttribute(14)]
		void EventDataMessage([InAttribute] int Identifier, [InAttribute] double Timestamp, [InAttribute] int data);
		
		[DispIdAttribute(15)]
		void FrameLoaded([InAttribute] int Frame);
		
		[DispIdAttribute(16)]
		void FrameRecorded([InAttribute] int Frame);
		
		/// <summary>
		/// CaptureCompleted and PlayCompleted each pass an int count named frames, while
		/// FrameLoaded and FrameRecorded pass a single int Frame.
		/// </summary>
		[DispIdAttribute(17)]
		void CaptureCompleted([InAttribute] int frames);
		
		[DispIdAttribute(18)]
		void PlayCompleted([InAttribute] int frames);
		
		[DispIdAttribute(19)]
		void RawFrameAcquired();
		
		[DispIdAttribute(20)]
		void FrameReady();
		
		[DispIdAttribute(21)]
		void MouseUpRight([InAttribute] short x, [InAttribute] short y);
		
		/// <summary>
		/// Carries the same short x, y pair as MouseDown and MouseUp, under its own ID.
		/// </summary>
		[DispIdAttribute(22)]
		void MouseDownRight([InAttribute] short x, [InAttribute] short y);
	}
}
