/*
 * Runs one frame of a named script through Program.Main with a given screen size and click,
 * captures everything written to the console, and checks the printed draw and button lines and the
 * single action they trigger. Each test reads the frame as text, one line per GUI call, so the
 * expected rectangles and actions are matched as exact substrings.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

public class FrameTests
{
	/// <summary>
	/// Console.SetOut replaces the process-wide writer, so the returned string holds every line
	/// Program.Main printed for this frame.
	/// </summary>
	static string Run(params string[] args)
	{
		var output = new StringWriter();
		Console.SetOut(output);
		Program.Main(args);
		return output.ToString();
	}

	// Clicks on each button's top edge, which the button above it also touches.
	[Theory]
	[InlineData("960", "540", "(595.2, 540, 720, 108)", "LoadLevel 1")]
	[InlineData("960", "648", "(595.2, 648, 720, 108)", "OpenURL http://zalnetor.example/")]
	[InlineData("960", "756", "(595.2, 756, 720, 108)", "LoadLevel 4")]
	[InlineData("720", "864", "(710.4, 864, 480, 108)", "OpenURL https://play.google.com/store/apps/details?id=com.zalnetor.bbsim")]
	public void MainMenuButtonDoesItsAction(string x, string y, string rect, string action)
	{
		// For the first row, the click (960, 540) lies in x 595.2 to 1315.2 and exactly on y 540.
		// The stub's bottom edge test is y < y + height, so the button above misses it and only
		// this button fires. Assert.Single confirms just one action line.
		var frame = Run("mainmenuscript", "1920", "1080", x, y);
		Assert.StartsWith("DrawTexture (0, 0, 1920, 540)\n", frame);
		Assert.Contains($"Button {rect} \"\"\n{action}\n", frame);
		Assert.Single(Regex.Matches(frame, "\n(LoadLevel|OpenURL)"));
	}

	/// <summary>
	/// In these rows the expected fontSize is one eighteenth of the screen height: 1080 gives 60,
	/// 540 gives 30 and 720 gives 40.
	/// </summary>
	[Theory]
	[InlineData("1920", "1080", "960", "500", 60, "(640, 432, 640, 216) \"More Games\"", "OpenURL http://zalnetor.example/")]
	[InlineData("960", "540", "480", "350", 30, "(320, 324, 320, 108) \"Menu\"", "LoadLevel 0")]
	[InlineData("1280", "720", "600", "600", 40, "(426, 576, 426, 144) \"\"", "OpenURL https://play.google.com/store/apps/details?id=com.zalnetor.bbsim")]
	public void WinScreenButtonDoesItsAction(string width, string height, string x, string y, int fontSize, string button, string action)
	{
		var frame = Run("winscreen", width, height, x, y);
		Assert.Contains($"\"Congratulations!\" fontSize {fontSize}\n", frame);
		Assert.Contains($"\"You WIN!\" fontSize {fontSize}\n", frame);
		Assert.Contains($"Button {button}\n{action}\n", frame);
		Assert.Single(Regex.Matches(frame, "\n(LoadLevel|OpenURL)"));
	}

	[Theory]
	[InlineData("mainmenuscript", "960", "300")]
	[InlineData("winscreen", "100", "500")]
	public void ClickOutsideTheButtonsDoesNothing(string script, string x, string y)
	{
		// DoesNotMatch passes only if no LoadLevel or OpenURL line appears anywhere in the frame.
		Assert.DoesNotMatch("LoadLevel|OpenURL", Run(script, "1920", "1080", x, y));
	}
}
