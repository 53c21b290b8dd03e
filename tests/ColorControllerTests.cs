/*
 * Presses one button through Program.Play per case, then checks the static speeds, which level
 * text is red, where the ship ended and that the panel hid.
 */
using UnityEngine;
using Xunit;

public class ColorControllerTests {

	[Theory]
	[InlineData("EasyColorChanger", 15f, 0, -1.5f, 0f)]
	[InlineData("MediumColorChanger", 20f, 1, 0f, 1.5f)]
	[InlineData("HardColorChanger", 30f, 2, 1.5f, 0f)]
	public void LevelButtonChoosesLevel (string button, float speed, int level, float x, float y) {
		var panel = Program.Play(button);
		Assert.Equal(speed, PlayerMotor.speed);
		Assert.Equal(speed, PlayerMotor.verticalVelocity);
		var texts = new[] { panel.easyText, panel.mediumText, panel.hardText };
		// Texts start grey, so checking for black proves the other two texts were actually set.
		for (int k = 0; k < 3; k++) Assert.Equal(k == level ? Color.red : Color.black, texts[k].color);
		// 0.3 s at speed 5 toward the level's point.
		Assert.Equal(x, panel.ship.transform.position.x, 0.01f);
		Assert.Equal(y, panel.ship.transform.position.y, 0.01f);
		Assert.False(panel.gameObject.activeSelf);
	}

	[Fact]
	public void CloseHidesPanelAtOnce () {
		var panel = Program.Play("Close");
		Assert.False(panel.gameObject.activeSelf);
		// This is the origin where At placed the ship, so the ship never moved.
		Assert.Equal(new Vector3(), panel.ship.transform.position);
	}
}
