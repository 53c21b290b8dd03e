// The start: builds the scene, clicks the buttons named, runs a second.
using System;
using UnityEngine;
using UnityEngine.UI;

public static class Program {

	/// <summary>
	/// Returns an empty GameObject placed at (x, y, 0), giving the ship its origin and the three
	/// target points.
	/// </summary>
	static GameObject At (float x, float y) => new GameObject { transform = { position = new Vector3(x, y, 0) } };

	/// <summary>
	/// Calls each named public ColorController method as a button press, in the order given, then
	/// steps 60 frames of 1/60 s, which is one second.
	/// </summary>
	public static ColorController Play (params string[] buttons) {
		var panel = new GameObject().AddComponent<ColorController>();
		panel.easyText = new GameObject().AddComponent<Text>();
		panel.mediumText = new GameObject().AddComponent<Text>();
		panel.hardText = new GameObject().AddComponent<Text>();
		panel.ship = At(0, 0);
		panel.pointA = At(-10, 0);
		panel.pointB = At(0, 10);
		panel.pointC = At(10, 0);
		foreach (var name in buttons) {
			var button = typeof(ColorController).GetMethod(name);
			if (button == null) {
				Console.WriteLine("No button " + name);
				Environment.Exit(1);
			}
			button.Invoke(panel, null);
		}
		// Only the panel is stepped, and the loop skips it once inactive, so a hidden panel stops
		// its updates and coroutines.
		for (int frame = 0; frame < 60; frame++) PlayerLoop.Frame(1f / 60, panel.gameObject);
		return panel;
	}

	static void Main (string[] args) {
		var panel = Play(args);
		Console.WriteLine($"{panel.easyText.color}\n{panel.mediumText.color}\n{panel.hardText.color}\n{panel.ship.transform.position}\nactive {panel.gameObject.activeSelf}\nspeeds {PlayerMotor.speed} {PlayerMotor.verticalVelocity}");
	}
}
