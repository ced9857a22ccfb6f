// Does Unity's part for one scene.
using System;
using UnityEngine;

Camera main = new Camera { pixelWidth = 640, pixelHeight = 480 };
Camera.main = main;
Camera.allCameras = new[] { main, new Camera { name = "CombatCam", pixelWidth = 800, pixelHeight = 600 } };
MuEZScreenPlacement label = new MuEZScreenPlacement { ssuiCamera = main, transformToTrack = new Transform() };
// Awake runs once, before any LateUpdate, as Unity would do.
label.SendMessage( "Awake" );
foreach ( string arg in args )
{
    // Each argument is an x,y,z world position such as 32.1,-24,10; fewer than three parts throw
    // at p[2], and a non-number throws in float.Parse.
    float[] p = Array.ConvertAll( arg.Split( ',' ), float.Parse );
    label.transformToTrack.position = new Vector3( p[0], p[1], p[2] );
    label.SendMessage( "LateUpdate" );
    Console.WriteLine( $"{arg}: {label.screenPos.x},{label.screenPos.y}" );
}
