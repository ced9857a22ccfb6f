/// <summary>
/// A screen placement that is placed on request
/// </summary>
public class BrametroEZScreenPlacement : EZScreenPlacement
{
    /// <summary>
    /// Position the GUI element on the screen
    /// </summary>
    public void Reposition()
    {
        if ( !m_started ) Start();

        PositionOnScreen();
    }
}
