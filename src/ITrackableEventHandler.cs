using UnityEngine;

/// <summary>
/// Interface that all custom TrackableBehaviours must implement, in order to
/// receive updates (callbacks) when the Status of the Trackable changes.
/// </summary>
public interface ITrackableEventHandler
{
    /// <summary>
    /// Implement this method to receive calls whenever the trackable's
    /// state has changed.  A previously tracked trackable can change
    /// to "not tracked" for example (e.g. TrackableBehaviour.Status.DETECTED ->
    /// TrackableBehaviour.Status.UNKNOWN)
    /// </summary>
    void OnTrackableStateChanged(
        TrackableBehaviour.Status previousStatus,
        TrackableBehaviour.Status newStatus);
}
