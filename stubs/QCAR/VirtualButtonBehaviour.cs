// Stands in for the QCAR tracker's virtual button; only IVirtualButtonEventHandler names it.
using UnityEngine;

public class VirtualButtonBehaviour : MonoBehaviour {
}
