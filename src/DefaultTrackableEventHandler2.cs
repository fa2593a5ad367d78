using UnityEngine;

/// <summary>
/// The second marker: perdido2 is true while it is lost, and at launch.
/// </summary>
public class DefaultTrackableEventHandler2 : DefaultTrackableEventHandler {
	public static bool perdido2=true;

	protected override void Encontrado(bool encontrado) {
		perdido2=!encontrado;
	}
}
