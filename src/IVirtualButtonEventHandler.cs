using UnityEngine;

/// <summary>
/// Interface that all VirtualButton custom event handlers must implement, in order to
/// receive callbacks when the VirtualButton is pressed or released
/// </summary>
public interface IVirtualButtonEventHandler
{
    /// <summary>
    /// Implement this method to receive calls whenever the button is pressed
    /// (if it passes sensitivity filtering)
    /// </summary>
    void OnButtonPressed(VirtualButtonBehaviour vb);

    /// <summary>
    /// Implement this method to receive calls whenever the button is released
    /// (if it passed sensitivity filtering)
    /// </summary>
    void OnButtonReleased(VirtualButtonBehaviour vb);
}
