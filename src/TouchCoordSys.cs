/*
 * Lists the screen and local units a touch position can use: pixels, normalized, centimetres or
 * inches.
 */
using UnityEngine;

public enum TouchCoordSys
{
	SCREEN_PX,
	SCREEN_NORMALIZED,
	SCREEN_CM,
	SCREEN_INCH,
	LOCAL_PX,
	LOCAL_NORMALIZED,
	LOCAL_CM,
	LOCAL_INCH
}
