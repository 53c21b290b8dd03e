/*
 * Holds speed and vertical velocity as static floats, shared rather than kept per player.
 */
using UnityEngine;

public class PlayerMotor : MonoBehaviour {

	public static float speed;
	public static float verticalVelocity;
}
