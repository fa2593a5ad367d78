using UnityEngine;

/// <summary>
/// Interface that all tracker callback handlers must implement.
/// </summary>
public interface ITrackerEventHandler
{
    /// <summary>
    /// Implement this method to receive calls whenever a tracker has
    /// updated its trackables.
    /// </summary>
    void OnTrackablesUpdated();
}
