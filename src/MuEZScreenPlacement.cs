using UnityEngine;

/// <summary>
/// This script should be attached to any object using GUIText to make it easier to position in screen space,
/// relative to the screen of a GUI manager
/// </summary>
[AddComponentMenu("EZ GUI/Utility/EZ Screen Placement(Mu)")]
public class MuEZScreenPlacement : EZScreenPlacement
{
    public Camera ssuiCamera;
    public Transform transformToTrack;

    /// <summary>
    /// Awake this instance
    /// </summary>
    private void Awake()
    {
        if ( m_awake ) return;

        m_awake = true;

        FindCamera();

        // Makes sure relativeTo's Script is this component, copying settings from one owned by
        // another script.
        if ( relativeTo == null )
            relativeTo = new RelativeTo( this );
        else if ( relativeTo.Script != this )
            relativeTo = new RelativeTo( this, relativeTo );
    }

    /// <summary>
    /// Finds the render camera.
    /// </summary>
    private void FindCamera()
    {
        IUseCamera uicam = GetComponent(typeof(IUseCamera)) as IUseCamera;
        if ( uicam != null )
            renderCamera = uicam.RenderCamera;
        
        if ( renderCamera == null )
        {
            //1st try: Use the main camera as the rendering camera
            renderCamera = Camera.main;
            
            //2nd try: Use the last camera named "CombatCam" or "MICam"
            for ( int i = 0; i < Camera.allCameras.Length; ++i )
            {
                // The loop does not stop at a match, so the last camera with either name wins over
                // Camera.main.
                if ( Camera.allCameras[i].name == "CombatCam" || Camera.allCameras[i].name == "MICam" )
                    renderCamera = Camera.allCameras[i];
            }
        }
    }

    /// <summary>
    /// Position the GUI element on the screen, if one is set
    /// </summary>
    public void Reposition()
    {
        FindCamera();

        if ( !m_started ) Start();
        if ( relativeObject != null )
        {
            // The relative object is repositioned first so this element is placed against its
            // updated position.
            BrametroEZScreenPlacement sp = relativeObject.GetComponent<BrametroEZScreenPlacement>();
            if ( sp != null ) sp.Reposition();
            else
            {
                MuEZScreenPlacement msp = relativeObject.GetComponent<MuEZScreenPlacement>();
                if ( msp != null ) msp.Reposition();
            }
        }

        PositionOnScreen();
    }

    protected void LateUpdate()
    {
        Vector3 scrPos = RUIutils.CamToCamReposition(transformToTrack.position, ssuiCamera, renderCamera);

        if ( offsetForPointFiltering )
        {
            if ( UIManager.isDirectX )
            {
                // Under DirectX the rounded position is shifted half a pixel so point-filtered
                // texels line up with pixel centres.
                scrPos.x = Mathf.Round( scrPos.x ) + 0.5f;
                scrPos.y = Mathf.Round( scrPos.y ) + 0.5f;
            }
            else
            {
                scrPos.x = Mathf.Round( scrPos.x );
                scrPos.y = Mathf.Round( scrPos.y );
            }
        }

        // Only x and y are compared and copied, so screenPos.z stays as set, and PositionOnScreen
        // runs only on frames where the tracked point actually moved.
        if ( screenPos.x != scrPos.x || screenPos.y != scrPos.y )
        {
            screenPos.x = scrPos.x;
            screenPos.y = scrPos.y;
            PositionOnScreen();
        }
    }
}
