using UnityEngine;

/// <summary>
/// cogido is true while this marker is seen.
/// </summary>
public class DefaultTrackableEventHandler_MELRADEX5 : DefaultTrackableEventHandler {
	public static bool cogido;

	protected override void Encontrado(bool encontrado) {
		cogido=encontrado;
	}
}
