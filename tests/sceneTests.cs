/*
 * Each test drives the scripts through a fresh scene, whose constructor drops the previous scene's
 * objects from FindWithTag. play feeds lines to command in order and returns only the last screen
 * text, which the assertions search. State carries over between play calls in one test, so later
 * calls start from the page and frame that earlier calls left.
 */
using UnityEngine;
using Xunit;

//drives the scripts through example/'s own scene, clicks and frames; one scene a test, one test at a time.
public class sceneTests {
	readonly scene played = new scene();
	
	//the screen after the last of the typed lines
	string play (params string[] lines) {
		// With no lines, play returns the opening screen without running any command.
		string shown = played.screen();
		foreach (string line in lines) {
			shown = played.command(line);
		}
		return shown;
	}
	
	const string openingButtons = "buttons: first 0.2, previous 0.2, next 1, last 1";
	
	[Fact]
	public void openingPage () {
		string shown = play();
		Assert.Contains("title: Lunar Phase\ncontent: The lunar phase", shown);
		Assert.Contains("multiple choice: hidden", shown);
		Assert.Contains(openingButtons, shown);
	}
	
	[Fact]
	public void nextAndPrevious () {
		// previousButton on the first page must leave the title in place.
		Assert.Contains("title: Lunar Phase", play("previousButton"));
		Assert.Contains("title: The Calendar", play("nextButton"));
		Assert.Contains("title: Lunar Phase", play("previousButton"));
	}
	
	[Fact]
	public void lastAndFirst () {
		// The nextButton after lastButton must not move past the last page.
		string shown = play("lastButton", "nextButton");
		Assert.Contains("title: Creative Commons Deed", shown);
		Assert.Contains("buttons: first 1, previous 1, next 0.2, last 0.2", shown);
		shown = play("firstButton");
		Assert.Contains("title: Lunar Phase", shown);
		Assert.Contains(openingButtons, shown);
	}
	
	[Fact]
	public void pagePanels () {
		Assert.Contains("title: Phases Visual\ncontent: (hidden)\nmultiple choice: hidden", play("nextButton", "nextButton"));
		Assert.Contains("title: Knowledge Check\ncontent: \nmultiple choice: shown", play("nextButton"));
	}
	
	[Fact]
	public void knowledgeCheck () {
		// A's parent contentMultipleChoice is inactive on the opening page, so activeInHierarchy
		// is false and command refuses the click.
		Assert.StartsWith("A is hidden and can't be clicked", play("A"));
		Assert.StartsWith("no object named E", play("E"));
		// Three nextButtons go Lunar Phase, The Calendar, Phases Visual, Knowledge Check, as
		// pagePanels shows.
		Assert.Contains("feedback: Yes!", play("nextButton", "nextButton", "nextButton", "C"));
		foreach (string wrong in new[] { "A", "B", "D" }) {
			Assert.Contains("feedback: Nope", play(wrong));
		}
		Assert.Contains("multiple choice: hidden", play("nextButton"));
		// Coming back to the page shows an empty feedback, so leaving it clears the previous
		// answer.
		Assert.Contains("multiple choice: shown, feedback: \n", play("previousButton"));
	}
	
	//20 frames are 0.4 seconds: the moon turns -9.6 degrees about up, counter-clockwise seen from above, and the earth 288.
	const string turned = "moon at x 9.86, z 1.67; earth turned 288 degrees";
	
	[Fact]
	public void orbitAndSpin () {
		Assert.Contains(turned, play("frame 20"));
	}
	
	[Fact]
	public void playPause () {
		string shown = play("speedToggle", "frame 20");
		Assert.Contains("speed: >", shown);
		// While paused, neither the moon nor the moonFace camera moves from its starting place.
		Assert.Contains("moon at x 10, z 0; earth turned 0 degrees", shown);
		Assert.Equal(6, played.objects["moonFace"].transform.position.x);
		shown = play("speedToggle", "frame 20");
		Assert.Contains("speed: ||", shown);
		Assert.Contains(turned, shown);
		// -24 degrees a second over 0.4 seconds is the -9.6 degrees in turned.
		Assert.Equal(-24, played.objects["moonFace"].GetComponent<orbitScript>().speed);
	}
	
	[Fact]
	public void cameraToggle () {
		Assert.Contains("view: face view, speed: ||, camera on: moonFace\n", play("viewToggle"));
		Assert.Contains("view: top view, speed: ||, camera on: topDown\n", play("viewToggle"));
	}
}
