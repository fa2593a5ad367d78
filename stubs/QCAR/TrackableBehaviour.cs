// Stands in for the QCAR tracker's image target: the camera (here the example's `track`) reports
// what it sees of the target, and each registered handler hears of every change.
using System.Collections.Generic;
using UnityEngine;

public class TrackableBehaviour : MonoBehaviour {
	public enum Status { UNKNOWN, UNDEFINED, NOT_FOUND, DETECTED, TRACKED }

	private Status status = Status.UNKNOWN;
	private readonly List<ITrackableEventHandler> handlers = new List<ITrackableEventHandler>();

	public void RegisterTrackableEventHandler(ITrackableEventHandler trackableEventHandler) {
		handlers.Add(trackableEventHandler);
	}

	public void ReportStatus(Status newStatus) {
		Status previousStatus = status;
		status = newStatus;
		if (previousStatus == newStatus) return;
		foreach (ITrackableEventHandler handler in handlers)
			handler.OnTrackableStateChanged(previousStatus, newStatus);
	}
}
