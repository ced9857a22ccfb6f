using UnityEngine;

/// <summary>
/// UI utilities
/// </summary>
public static class RUIutils
{
    /// <summary>
    /// Gives where the point that fromCam sees at originalPos falls on toCam's screen, in pixels
    /// </summary>
    public static Vector3 CamToCamReposition( Vector3 originalPos, Camera fromCam, Camera toCam )
    {
        return toCam.ViewportToScreenPoint( fromCam.WorldToViewportPoint( originalPos ) );
    }
}
