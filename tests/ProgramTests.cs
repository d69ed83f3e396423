// Runs the start on input lines and checks the last frames.
using System;
using System.IO;
using Xunit;

/// <summary>
/// Each case turns its space-separated words into input lines, runs Main until input ends, and
/// checks only that the output ends with the expected status lines. For "grass grass", each of the
/// two frames adds 10 in FixedUpdate at throttle 1, which gives kmh 20.
/// </summary>
public class ProgramTests {
	[Theory]
	[InlineData("GamePause GameResume", "Level1 time 0 pause 1 crashed 0 gui True kmh 0 body 0\nLevel1 time 1 pause 0 crashed 0 gui True kmh 10 body -0.1")]
	[InlineData("LevelNext GamePause", "Level2 time 0 pause 1 crashed 0 gui True kmh 0 body 0")]
	[InlineData("GamePause LevelRetry grass", "Level1 time 1 pause 0 crashed 0 gui True kmh 10 body -0.1")]
	[InlineData("LevelNext LevelNext", "Level2 time 1 pause 0 crashed 0 gui False kmh 10 body -0.1\nLevel Select time 1 pause 0 crashed 0 gui False kmh 10 body -0.1")]
	[InlineData("GamePause MainMenu", "Level Select time 1 pause 1 crashed 0 gui False kmh 10 body -0.1")]
	[InlineData("CarSelectScreen FirstScreen", "CarSelect time 1 pause 0 crashed 0 gui True kmh 10 body -0.1\n_FirstScene time 1 pause 0 crashed 0 gui True kmh 10 body -0.1")]
	[InlineData("GameExit GamePause", "Level1 time 1 pause 0 crashed 0 gui True kmh 10 body -0.1")]
	[InlineData("cone", "Level1 time 1 pause 0 crashed 1 gui True kmh 0 body 0")]
	[InlineData("Clear cone", "Level1 time 1 pause 0 crashed 0 gui True kmh 0 body 0")]
	[InlineData("OutOfTime", "Level1 time 1 pause 0 crashed 0 gui True kmh 0 body 0")]
	[InlineData("grass grass", "Level1 time 1 pause 0 crashed 0 gui True kmh 20 body 0")]
	public void LastFrames(string lines, string expected) {
		// Time.timeScale is static, so a case that ends paused would otherwise start the next one
		// stopped.
		UnityEngine.Time.timeScale = 1;
		var output = new StringWriter();
		// Each word becomes one frame, and at the end of the reader ReadLine returns null, which
		// ends the loop.
		Console.SetIn(new StringReader(lines.Replace(' ', '\n')));
		Console.SetOut(output);
		Program.Main();
		Assert.EndsWith(expected + "\n", output.ToString());
	}
}
