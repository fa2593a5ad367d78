using UnityEngine;

/// <summary>
/// Sits on an image target and keeps a static flag of whether its marker is seen, for the other
/// scripts to read. perdido is true while the marker is lost, and at launch. The other handlers
/// only set another flag.
/// </summary>
public class DefaultTrackableEventHandler : MonoBehaviour, ITrackableEventHandler {
	public static bool perdido=true;

	void Start () {
		GetComponent<TrackableBehaviour>().RegisterTrackableEventHandler(this);
	}

	public void OnTrackableStateChanged(TrackableBehaviour.Status previousStatus, TrackableBehaviour.Status newStatus) {
		Encontrado(newStatus==TrackableBehaviour.Status.DETECTED || newStatus==TrackableBehaviour.Status.TRACKED);
	}

	protected virtual void Encontrado(bool encontrado) {
		perdido=!encontrado;
	}
}
