/*
 * Holds a numbered sequence of lesson pages and moves a single current index through them. Each
 * page has a title, body text and two flags that say which panels to show. Start fills four
 * Hashtables keyed by the same integers 1 to 8, finds the tagged panels and navigation buttons,
 * shows the first page and then records the last key. Every jump goes through gotoAndStop. It
 * toggles the body and multiple choice panels, writes the title and, when the page shows its body,
 * the body text, then calls updateNavigation to clear feedback and dim buttons. nextContent and
 * previousContent only step by one within firstIndex and lastIndex.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public partial class contentList : MonoBehaviour {
	//attached to the contentBackground gameObject. 
	//This creates and manages content for the navigator
	
	public int contentIndex;
	/// <summary>
	/// firstIndex and lastIndex bound the page keys inclusively; Start assigns both, so values set
	/// on the component before play are replaced.
	/// </summary>
	public int firstIndex;
	public int lastIndex;
	
	/// <summary>
	/// Keys are boxed ints and gotoAndStop looks them up with contentIndex, so every page number
	/// from firstIndex to lastIndex needs an entry in each of the four tables.
	/// </summary>
	public Hashtable contentTextHash; //contains a the text for the main lession prompt
	public Hashtable titleTextHash; //contains the text for the title. Needs to be the same legnth as contentTextHash
	public Hashtable showContentHash; //contains a boolean value of wether you should show the content text on the page. If title text is varified response or multiple choice do not show content text area
	public Hashtable showMultipleChoiceHash; //contains a boolean value of wether you should show the multiple choice area on the page
	
	//Game objects that get toggeled with the hiddenShowContentHash boolean
	public GameObject contentBackground;
	/// <summary>
	/// Turned on and off by updateGUI from the two flag tables; both fields are reassigned by tag
	/// lookups in Start, replacing anything assigned earlier.
	/// </summary>
	public GameObject contentMultipleChoice;
	
	//navigation buttons
	public GameObject firstButton;
	public GameObject previousButton;
	public GameObject nextButton;
	public GameObject lastButton;
	
	//information for how to color inactive and active buttons.
	public float alphaActive;
	/// <summary>
	/// Passed to changeAlpha for each navigation button; Start sets them to 1 and .2f.
	/// </summary>
	public float alphaInactive;
	
	void Start () {
		//initialize to index 1
		firstIndex = 1;
		// Only a starting value; gotoAndStop(firstIndex) at the end of Start sets it again.
		contentIndex = firstIndex;
		
		//instantlize the hashes all the same lenth and place holder text.
		contentTextHash = new Hashtable();
		// The tables are created fresh in Start, so the Add calls below start from empty tables;
		// Hashtable.Add throws ArgumentException if a key is added twice.
		titleTextHash = new Hashtable();
		showContentHash = new Hashtable();
		showMultipleChoiceHash = new Hashtable();
		
		//make sure you work with the correct gameobjects
		contentBackground = GameObject.FindWithTag("contentBackground");
		// FindWithTag only returns active objects, so these tagged objects must be active when
		// Start runs to be found.
		contentMultipleChoice = GameObject.FindWithTag("contentMultipleChoice");
		firstButton = GameObject.FindWithTag("firstButton");
		previousButton = GameObject.FindWithTag("previousButton");
		nextButton = GameObject.FindWithTag("nextButton");
		lastButton = GameObject.FindWithTag("lastButton");
		
		
		//colors for active and inactive
		alphaActive = 1;
		alphaInactive = .2f;
		
		//fill the content and title hashmap with what you want based on numbers.
		contentTextHash.Add(1, "The lunar phase or phase of the moon is the shape of the illuminated (sunlit) portion of the Moon as seen by an observer, usually on Earth. The lunar phases change cyclically as the Moon orbits the Earth, according to the changing relative positions of the Earth, Moon, and Sun. The moon and the Earth are tidally locked, and therefore the same lunar surface always faces Earth. This face is variously sunlit depending on the position of the moon in its orbit. Therefore, the portion of this hemisphere that is visible to an observer on Earth can vary from about 100% (full moon) to 0% (new moon). The lunar terminator is the boundary between the illuminated and darkened hemispheres. Aside from some craters near the lunar poles such as Shoemaker, all parts of the Moon see around 14.77 days of sunlight followed by 14.77 days of 'night' (the 'dark side' of the Moon is a reference to radio darkness, not visible light darkness\n\nThe four principal lunar phases are first quarter, full moon, third quarter, and new moon (third quarter moon is also known as last quarter moon.) Each of the four lunar phases is roughly 7 days (~7.4 days) each, but varies slightly due to lunar apogee and perigee.\n\nThese are the instants when, respectively, the Moon's apparent geocentric celestial longitude minus the Sun's apparent geocentric celestial longitude is 0°, 90°, 180° and 270°.\n\nWhen the Sun and Moon are aligned on the same side of the Earth the Moon is 'new', and the side of the Moon visible from Earth is not illuminated by the Sun. As the Moon waxes (the amount of illuminated surface as seen from Earth is increasing), the lunar phases progress from new moon, crescent moon, first-quarter moon, gibbous moon and full moon phases, before returning through the gibbous moon, third-quarter moon, crescent moon and new moon phases. The terms old moon and new moon are interchangeable, although new moon is more common. Half moon is often used to mean the first- and third-quarter moons, while the term 'quarter' refers to the extent of the moon's cycle around the Earth, not its shape.\n\nWhen a sphere is illuminated on one hemisphere and viewed from a different angle, the portion of the illuminated area that is visible will have a two-dimensional shape defined by the intersection of an ellipse and circle (where the major axis of the ellipse coincides with a diameter of the circle). If the half-ellipse is convex with respect to the half-circle, then the shape will be gibbous (bulging outwards, Origin: 1350–1400; Middle English < Latin gibbōsus humped, equivalent to gibb ( a ) hump + -ōsus -ous[1] ), whereas if the half-ellipse is concave with respect to the half-circle, then the shape will be a crescent. When a crescent Moon occurs, the phenomenon of Earthshine may be apparent, where the night side of the Moon faintly reflects light from the Earth."); 
		// Each page adds one entry to all four tables under the same key. The keys run 1 to 8 with
		// no gaps, which nextContent and previousContent depend on because they step by exactly
		// one.
		titleTextHash.Add(1, "Lunar Phase");
		showContentHash.Add(1, true);
		showMultipleChoiceHash.Add(1, false);
		
		contentTextHash.Add(2, "The average calendrical month, which is 1⁄12 of a year, is about 30.44 days, while the Moon's phase (synodic) cycle repeats on average every 29.53 days. Therefore the timing of the Moon's phases shifts by an average of almost one day for each successive month. Photographing the Moon's phase every day for a month, starting in the evening after sunset, and repeating approximately 25 minutes later each successive day, ending in the morning before sunrise, would create a composite image like the example calendar from May 8, 2005, to June 6, 2005. There is no picture on May 20 since a picture would be taken before midnight on May 19, and after midnight on May 21. Similarly, on a calendar listing moon rise or set times, some days will appear to be skipped. When the Moon rises just before midnight one night it will rise just after midnight the next (so too with setting). The 'skipped day' is just a calendar artifact and not the Moon behaving strangely. The moon has a predictable orbit every month.");
		titleTextHash.Add(2, "The Calendar");
		showContentHash.Add(2, true);
		showMultipleChoiceHash.Add(2, false);
		
		// Page 3 has showContent false, so gotoAndStop skips updateContent and hides
		// contentBackground; the text object keeps whatever string the previous page wrote.
		contentTextHash.Add(3, "");
		titleTextHash.Add(3, "Phases Visual");
		showContentHash.Add(3, false);
		showMultipleChoiceHash.Add(3, false);
		
		// Page 4 shows both panels. Because its flag is true, updateContent writes the empty
		// string, clearing any body text left from earlier pages.
		contentTextHash.Add(4, "");
		titleTextHash.Add(4, "Knowledge Check");
		showContentHash.Add(4, true);
		showMultipleChoiceHash.Add(4, true);
		
		contentTextHash.Add(5, "The approximate age of the moon, and hence the approximate phase, can be calculated for any date by calculating the number of days since a known new moon (such as January 1, 1900 or August 11, 1999) and reducing this modulo 29.530588853 (the length of a synodic month). The difference between two dates can be calculated by subtracting the Julian Day Number of one from that of the other, or there are simpler formulae giving (for instance) the number of days since December 31, 1899. However, this calculation assumes a perfectly circular orbit and therefore may be incorrect by several hours (it also becomes less accurate the larger the difference between the required date and the reference date); it is accurate enough to use in a novelty clock application showing moon phase, but specialist usage taking account of lunar apogee and perigee requires a more elaborate calculation.");
		titleTextHash.Add(5, "Calculating Phase");
		showContentHash.Add(5, true);
		showMultipleChoiceHash.Add(5, false);
		
		contentTextHash.Add(6, "The Earth subtends an angle of about two degrees, when seen from the Moon. This means that an observer on Earth who sees the Moon when it is close to the eastern horizon sees it from an angle that is about two degrees different from the line of sight of an observer who sees the Moon on the western horizon. The Moon moves about 12 degrees around its orbit per day, so, if these observers were stationary, they would see the phases of the Moon at times that differ by about one-sixth of a day, or four hours. But in reality the observers are on the surface of the rotating Earth, so someone who sees the Moon on the eastern horizon at one moment sees it on the western horizon about 12 hours later. This adds an oscillation to the apparent progression of the lunar phases. They appear to occur more slowly when the Moon is high in the sky than when it is below the horizon. The Moon appears to move jerkily, and the phases do the same. The amplitude of this oscillation is never more than about four hours, which is a small fraction of a month. It does not have any obvious effect on the appearance of the Moon. However, it does affect accurate calculations of the times of lunar phases.");
		titleTextHash.Add(6, "Effect of Parallax");
		showContentHash.Add(6, true);
		showMultipleChoiceHash.Add(6, false);
		
		contentTextHash.Add(7, "It might be expected that once every month, when the Moon passes between Earth and the Sun during a new moon, its shadow would fall on Earth causing a solar eclipse, but this does not happen every month. Nor is it true that during every full moon, the Earth's shadow falls on the Moon, causing a lunar eclipse. Solar and lunar eclipses are not observed every month because the plane of the Moon's orbit around the Earth is tilted by about five degrees with respect to the plane of Earth's orbit around the Sun (the plane of the ecliptic). Thus, when new and full moons occur, the Moon usually lies to the north or south of a direct line through the Earth and Sun. Although an eclipse can only occur when the Moon is either new (solar) or full (lunar), it must also be positioned very near the intersection of Earth's orbit plane about the Sun and the Moon's orbit plane about the Earth (that is, at one of its nodes). This happens about twice per year, and so there are between four and seven eclipses in a calendar year. Most of these events are quite insignificant; major eclipses of the Moon or Sun are less frequent.");
		titleTextHash.Add(7, "Misconceptions");
		showContentHash.Add(7, true);
		showMultipleChoiceHash.Add(7, false);
		
		contentTextHash.Add(8, "This is a human-readable summary of the full license below.\n\nYou are free:\n-<b>to Share</b>—to copy, distribute and transmit the work, and to \n-<b>Remix</b>—to adapt the work\n\nUnder the following conditions:\n-<b>Attribution</b>—You must attribute the work in the manner specified by the author or licensor (but not in any way that suggests that they endorse you or your use of the work.)\n-<b>Share Alike</b>—If you alter, transform, or build upon this work, you may distribute the resulting work only under the same, similar or a compatible license.\n\nWith the understanding that:\n-<b>Waiver</b>—Any of the above conditions can be waived if you get permission from the copyright holder.\n-<b>Other Rights</b>—In no way are any of the following rights affected by the license:\n--your fair dealing or fair use rights;\n--the author's moral rights; and\n--rights other persons may have either in the work itself or in how the work is used, such as publicity or privacy rights.\n-<b>Notice</b>—For any reuse or distribution, you must make clear to others the license terms of this work. The best way to do that is with a link to http://creativecommons.org/licenses/by-sa/3.0/");
		titleTextHash.Add(8, "Creative Commons Deed");
		showContentHash.Add(8, true);
		showMultipleChoiceHash.Add(8, false);
		
		//safety check to make sure the titleCount is the same as the content.
		if (titleTextHash.Count != contentTextHash.Count) {
			Debug.Log("Warning: Title and Content are of a different length, this will break the navigation");
		}
		
		
		//safety check to make sure the titleCount is the same as show Content.
		if (titleTextHash.Count != showContentHash.Count) {
			Debug.Log("Warning: Title and Show Content are of a different length, this will break the navigation");
		}
		
		//actually start playing
		gotoAndStop(firstIndex);
		
		//one based
		lastIndex = titleTextHash.Count;
	}
	
	
	//when ever a new content is announce update the labels of the navigation and update the text.
	//all other methods should flow through gotoAndStop.
	public void updateNavigation () {
		
		
		//start with bright colors
		if (GameObject.FindWithTag("feedback")) {
			// Clears any answer message left by the response buttons on every page change. The if
			// skips this step when no active object carries the feedback tag.
			GameObject.FindWithTag("feedback").GetComponent<Text>().text = "";
		}
		// All four buttons are reset to alphaActive first, so a button dimmed on an earlier page
		// is restored before the checks below dim the right ones again.
		changeAlpha(firstButton, alphaActive);
		changeAlpha(previousButton, alphaActive);
		changeAlpha(nextButton, alphaActive);
		changeAlpha(lastButton, alphaActive);
		
		//logic for dim labels
		if (contentIndex == firstIndex) {
			changeAlpha(firstButton, alphaInactive);
			changeAlpha(previousButton, alphaInactive);
		}
		
		else if (contentIndex == lastIndex) {
			changeAlpha(nextButton, alphaInactive);
			changeAlpha(lastButton, alphaInactive);
		}
		
	}
	
	//jump to a content based on a index or eventTrigger.
	public void gotoAndStop(int newHash) {
		// newHash must be a key in showContentHash, showMultipleChoiceHash and titleTextHash. The
		// Hashtable indexer returns null for a missing key, and unboxing null to bool throws
		// NullReferenceException. contentIndex is assigned before these lookups, so it holds
		// newHash even when they throw. buttonFirst passes 1 and buttonLast passes lastIndex.
		contentIndex = newHash;
		
		// Panels are toggled before any text is written, so a page that hides the body panel never
		// gets a body text update.
		updateGUI((bool)showContentHash[contentIndex], (bool)showMultipleChoiceHash[contentIndex]);
		updateTitle((string)titleTextHash[contentIndex]);
		// Body text is written only for pages that show it, as traced for pages 3 and 4.
		if ((bool)showContentHash[contentIndex] == true) {
			updateContent((string)contentTextHash[contentIndex]);
		}
		
		// Runs last, so the button dimming reads the contentIndex just set.
		updateNavigation();
		
	}
	
	//move to the next content from mouse triggers
	public void nextContent() {
		// From 7 this moves to 8; at 8, which is lastIndex, the call does nothing and the current
		// page stays shown.
		if (contentIndex < lastIndex) {
			gotoAndStop((contentIndex+1));
		}
	
	}
	
	//move to the previous content from mouse triggers
	public void previousContent() {
		// From 2 this moves to 1; at firstIndex the call does nothing.
		if (contentIndex > firstIndex) {
			gotoAndStop((contentIndex-1));
		}
	}
	
	//show the content area or the multiple choice
	public void updateGUI (bool hideShowContent, bool hideShowMultipleChoice) {
		// The flags are independent, so both panels can be active at once, as on page 4, or both
		// hidden, as on page 3.
		contentBackground.SetActive(hideShowContent);
		contentMultipleChoice.SetActive(hideShowMultipleChoice);
	}
	
	//update the content text from gotoAndStop
	public void updateContent (string newContent) {
		// The contentText object is found by tag on every call, so it must be active whenever a
		// page that shows its body is reached.
		GameObject.FindWithTag("contentText").GetComponent<Text>().text = newContent;
	}
	
	//update the title from gotoAndStop
	public void updateTitle (string newTitle) {
		// The titleText object is likewise found by tag on each call; every page goes through this
		// step, including pages that hide the body.
		GameObject.FindWithTag("titleText").GetComponent<Text>().text = newTitle;
	}
	
	void Update () {
		
	}
	
}
