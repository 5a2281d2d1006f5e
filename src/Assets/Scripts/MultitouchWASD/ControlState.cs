using System;
/// <summary>
/// Enumeration that indicates the current state of the multitouch control system.
/// </summary>
[Serializable]
public enum ControlState
{
	/// <summary>
	/// Unity serializes enum fields by numeric value, so add new states only at the end.
	/// </summary>
	WaitingForFirstTouch,
	WaitingForSecondTouch,
	MovingCharacter,
	WaitingForMovement,
	ZoomingCamera,
	RotatingCamera,
	WaitingForNoFingers
}
