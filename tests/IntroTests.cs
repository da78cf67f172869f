using UnityEngine;
using Xunit;

public class IntroTests : Scene {
	[Fact]
	public void J1_TypesThePresentsLineWithBlinkingCursorThenLoadsLevel2() {
		var text = Label("Text");
		Add<WAIT_5_THEN_LOAD_GAME_MENU>("logo");
		Frames(79);
		Assert.Equal("IN_DEEP SOFTWARE PRESENTS...  ", Shown(text));
		Frames(1);
		Assert.Equal("IN_DEEP SOFTWARE PRESENTS...[]", Shown(text));
		Frames(253);
		Assert.Equal(-1, Application.loadedLevel);
		Frames(1);
		Assert.Equal(2, Application.loadedLevel);
	}
}
