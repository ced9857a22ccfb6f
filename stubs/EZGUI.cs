// A small working replacement for the EZ GUI members that MuEZScreenPlacement calls.
using UnityEngine;

public interface IUseCamera
{
    Camera RenderCamera { get; }
}

public class UIManager
{
    public static bool isDirectX;
}

public class EZScreenPlacement : MonoBehaviour
{
    public Camera renderCamera;
    public Vector3 screenPos;
    public RelativeTo relativeTo;
    public Component relativeObject;
    public bool offsetForPointFiltering = true;
    protected bool m_awake, m_started;

    public void Start()
    {
        m_started = true;
    }

    /// <summary>
    /// Moves the object to screenPos, counted from the screen's corner or relativeObject
    /// </summary>
    public void PositionOnScreen()
    {
        Vector3 from = relativeObject == null ? renderCamera.ScreenToWorldPoint( new Vector3() ) : relativeObject.transform.position;
        transform.position = new Vector3( from.x + screenPos.x, from.y + screenPos.y, from.z + screenPos.z );
    }

    public class RelativeTo
    {
        public EZScreenPlacement Script;

        public RelativeTo( EZScreenPlacement script, RelativeTo copy = null )
        {
            Script = script;
        }
    }
}
