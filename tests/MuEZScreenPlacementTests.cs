/*
 * Drives MuEZScreenPlacement with stub cameras: one test follows a tracked point through
 * LateUpdate with UIManager.isDirectX off and then on, and the other calls Reposition against an
 * anchor.
 */
using UnityEngine;
using Xunit;

public class MuEZScreenPlacementTests
{
    [Fact]
    public void LateUpdateFollowsTheTrackedObject()
    {
        Camera main = new Camera { pixelWidth = 640, pixelHeight = 480 };
        Camera.allCameras = new[] { main, new Camera { name = "CombatCam", pixelWidth = 800, pixelHeight = 600 } };
        MuEZScreenPlacement label = new MuEZScreenPlacement { ssuiCamera = main, transformToTrack = new Transform() };
        label.transformToTrack.position = new Vector3( 32.1f, -24, 10 );
        label.SendMessage( "Awake" );
        label.SendMessage( "LateUpdate" );
        // Through the stub cameras, 32.1/640+0.5 times 800 is about 440.1 and -24/480+0.5 times
        // 600 is 270; less half of 800x600, that matches (40,-30).
        Assert.Equal( new Vector3( 40, -30, 0 ), label.transform.position );

        UIManager.isDirectX = true;
        label.SendMessage( "LateUpdate" );
        // Reset before asserting, so a failure cannot leave the static flag on for other tests.
        UIManager.isDirectX = false;
        Assert.Equal( new Vector3( 440.5f, 270.5f, 0 ), label.screenPos );
    }

    [Fact]
    public void RepositionPlacesAgainstTheRelativeObject()
    {
        Camera cam = new Camera { pixelWidth = 800, pixelHeight = 600 };
        EZScreenPlacement anchor = new BrametroEZScreenPlacement { renderCamera = cam, screenPos = new Vector3( 100, 50, 10 ) };
        MuEZScreenPlacement label = new MuEZScreenPlacement { relativeObject = anchor, screenPos = new Vector3( 10, 20, 0 ) };
        label.Reposition();
        // The anchor's corner point (-400,-300) plus its screenPos gives (-300,-250,10), and
        // adding the label's (10,20,0) matches this value.
        Assert.Equal( new Vector3( -290, -230, 10 ), label.transform.position );
    }
}
