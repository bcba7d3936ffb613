// Stand-in for the signature-pad device library: its enums, event
// argument classes, delegates and exception, as the callers use them.
using System;

namespace signotec.STPadLibNet
{
	public enum DisplayTarget
	{
		ForegroundBuffer = 0,
		BackgroundBuffer = 1,
		OverlayBuffer = 2
	}

	public enum TextAlignment
	{
		Left = 0
	}

	public enum ScrollOption
	{
		ScrollDown = 0,
		ScrollUp = 1,
		ScrollRight = 2
	}

	public enum HotSpotMode
	{
		Inactive = 0,
		Active = 1
	}

	public enum SampleRate
	{
		Rate125 = 0,
		Rate250 = 1,
		Rate500 = 2
	}

	public enum BacklightMode
	{
	}

	[Flags]
	public enum LedColorFlag
	{
		Yellow = 1
	}

	public enum TimerOption
	{
		Continuous = 1
	}

	public enum MirrorMode
	{
		MirrorX = 1,
		MirrorY = 2,
		MirrorXY = 3,
		StickBottomRight = 5
	}

	public enum SignatureBoundsOption
	{
		Display = 1
	}

	[Flags]
	public enum DisplayImageFlag
	{
		None = 0,
		EraseOverlay = 1,
		DontCrop = 2
	}

	/// <summary>1 timestamp, 2 display image as background, 4 erase hotspots, 8 don't crop,
	/// 16/32 align left/right, 64/128 align top/bottom, 256 relative timestamp, 512/1024 smoothing off/on,
	/// 2048/8192 display image without overlay/hotspots, 4096 Base64 file,
	/// 16384 pressure ink.</summary>
	[Flags]
	public enum SignatureImageFlag
	{
		Timestamp = 1,
		DisplayImage = 2,
		EraseHotSpots = 4,
		DontCrop = 8,
		AlignLeft = 16,
		AlignRight = 32,
		AlignTop = 64,
		AlignBottom = 128,
		TimestampRelative = 256,
		NoSmoothing = 512,
		NoOverlay = 2048,
		Base64 = 4096,
		NoHotSpots = 8192,
		PressureInk = 16384
	}

	public class STPadException : Exception
	{
		public int ErrorCode { get; }
		public STPadException(string message, int errorCode) : base(message)
		{
			ErrorCode = errorCode;
		}
	}

	public class DeviceDisconnectedEventArgs : EventArgs
	{
		public int index;
	}

	public class SensorHotSpotPressedEventArgs : EventArgs
	{
		public int hotSpotId;
	}

	public class SensorTimeoutOccuredEventArgs : EventArgs
	{
		public int pointsCount;
	}

	public class DisplayScrollPosChangedEventArgs : EventArgs
	{
		public int xPos;
		public int yPos;
	}

	public class SignatureDataReceivedEventArgs : EventArgs
	{
		public int xPos;
		public int yPos;
		public int pressure;
		public int timestamp;
	}

	public delegate void DeviceDisconnectedEventHandler(object sender, DeviceDisconnectedEventArgs e);
	public delegate void SensorHotSpotPressedEventHandler(object sender, SensorHotSpotPressedEventArgs e);
	public delegate void SensorTimeoutOccuredEventHandler(object sender, SensorTimeoutOccuredEventArgs e);
	public delegate void DisplayScrollPosChangedEventHandler(object sender, DisplayScrollPosChangedEventArgs e);
	public delegate void SignatureDataReceivedEventHandler(object sender, SignatureDataReceivedEventArgs e);
}
