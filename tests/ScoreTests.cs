/*
 * Checks the high-score scripts against the saved preferences: seeding a default table when the
 * store is empty, showing names and scores in numbered label fields, inserting a new score into a
 * sorted table, and the scene loads that follow. Tests prepare tables with Table, build a
 * component whose numbered labels are wired with Wire, run a frame, call its entry points, then
 * read the preferences back with Ints and Strings. Two tests point PlayerPrefs.path at a temporary
 * file, empty the store and Load it to prove the table was written, then delete the file and
 * restore the path.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ScoreTests : Scene {
	static string[] Texts(GameObject[] labels) { return labels.Select(Shown).ToArray(); }

	/// <summary>
	/// Writes keyPrefix1..N with the scores in order and namePrefix1..N with the names p1, p2 and
	/// so on, so a test can see where each old entry moved.
	/// </summary>
	static void Table(string keyPrefix, string namePrefix, params int[] scores) {
		for (int i = 0; i < scores.Length; i++) {
			PlayerPrefs.SetInt(keyPrefix + (i + 1), scores[i]);
			PlayerPrefs.SetString(namePrefix + (i + 1), "p" + (i + 1));
		}
	}

	static int[] Ints(string keyPrefix, int count) { return Enumerable.Range(1, count).Select(i => PlayerPrefs.GetInt(keyPrefix + i)).ToArray(); }
	static string[] Strings(string keyPrefix, int count) { return Enumerable.Range(1, count).Select(i => PlayerPrefs.GetString(keyPrefix + i)).ToArray(); }

	score_generator Generator(out GameObject[] names, out GameObject[] totals) {
		var generator = Add<score_generator>();
		// Labels score1..score5 hold the names and total1..total5 the totals.
		names = Wire(generator, "score", 5);
		totals = Wire(generator, "total", 5);
		return generator;
	}

	[Fact]
	public void SeedsTheFiveEntryTableAndResetRestoresIt() {
		var generator = Generator(out var names, out var totals);
		Frames(1);
		Assert.Equal(new[] { "Amy Wong", "Phllip Fry", "Hubert J. Farnsworth", "Leela Turanga", "John A Zoidberg" }, Texts(names));
		Assert.Equal(new[] { "4000", "2790", "2200", "1670", "400" }, Texts(totals));
		// One total is overwritten, then RESETSCORES restores the seeded 2200 and clears itself
		// within one frame.
		PlayerPrefs.SetInt("total3", 9);
		generator.RESETSCORES = true;
		Frames(1);
		Assert.False(generator.RESETSCORES);
		Assert.Equal(2200, PlayerPrefs.GetInt("total3"));
	}

	[Fact]
	public void KeepsAnExistingTable() {
		Table("total", "score", 50, 40, 30, 20, 10);
		Generator(out var names, out var totals);
		Frames(1);
		Assert.Equal("p1", Shown(names[0]));
		Assert.Equal("50", Shown(totals[0]));
	}

	/// <summary>
	/// Builds the table 4000 … 400, stores the player's score and typed name, and runs a frame so
	/// the score label is filled before highscoreupdate is called.
	/// </summary>
	loadscore Entry(int score, string typed) {
		Table("total", "score", 4000, 2790, 2200, 1670, 400);
		PlayerPrefs.SetInt("score", score);
		var entry = Add<loadscore>();
		entry.score = Label();
		entry.NAMEINPUT = Label("input");
		entry.NAMEINPUT.GetComponent<Text>().text = typed;
		Frames(1);
		return entry;
	}

	[Fact]
	public void LiftsTheTypedNameAndScoreIntoPlaceAndLoadsEnd() {
		var entry = Entry(2500, "Zed");
		Assert.Equal("2500", Shown(entry.score));
		entry.highscoreupdate();
		// Worked: 2500 goes below 2790 and above 2200, each lower entry moves down a slot with its
		// name, and 400 falls off the end.
		Assert.Equal(new[] { 4000, 2790, 2500, 2200, 1670 }, Ints("total", 5));
		Assert.Equal(new[] { "p1", "p2", "Zed", "p3", "p4" }, Strings("score", 5));
		Assert.Equal("End", Application.loadedLevelName);
	}

	[Fact]
	public void ATieStaysBelowAndTsgStaysInTheScene() {
		var entry = Entry(2200, "Zed");
		entry.tsg = true;
		entry.highscoreupdate();
		// On a tie the new entry lands below the existing 2200.
		Assert.Equal(new[] { 4000, 2790, 2200, 2200, 1670 }, Ints("total", 5));
		Assert.Equal(new[] { "p1", "p2", "p3", "Zed", "p4" }, Strings("score", 5));
		// With tsg set no level is loaded, so loadedLevelName stays null.
		Assert.Null(Application.loadedLevelName);
	}

	switch_start_score TopTen(out GameObject[] names, out GameObject[] scores) {
		var top = Add<switch_start_score>();
		names = Wire(top, "nam", 10);
		scores = Wire(top, "scr", 10);
		return top;
	}

	[Fact]
	public void SeedsAnEmptyTopTenSavesItAndShowsPaddedScores() {
		string saved = PlayerPrefs.path;
		PlayerPrefs.path = Path.GetTempFileName();
		try {
			TopTen(out var names, out var scores);
			Frames(1);
			Assert.Equal("Tilly Brook", Shown(names[0]));
			Assert.Equal("Theo Ashby", Shown(names[9]));
			// Each seeded score is padded with leading zeros to eight digits.
			Assert.Equal(new[] { "02484000", "01078000", "00874350", "00632400", "00472120", "00036000", "00018000", "00012450", "00008400", "00002400" }, Texts(scores));
			PlayerPrefs.DeleteAll();
			// The store is emptied in memory and reloaded from the file, so finding intscore3
			// proves the seed was saved.
			PlayerPrefs.Load();
			Assert.Equal(874350, PlayerPrefs.GetInt("intscore3"));
		} finally {
			File.Delete(PlayerPrefs.path);
			PlayerPrefs.path = saved;
		}
	}

	[Fact]
	public void SeedsOnlyWhenEmptyOrForced() {
		Table("intscore", "stringscore", 123456789, 5);
		TopTen(out var names, out var scores);
		Frames(1);
		Assert.Equal(new[] { "p1", "p2", "" }, Texts(names).Take(3));
		// Two entries stop the seed: slot 3 shows an empty name and 00000000, and 123456789,
		// already over eight digits, is shown whole.
		Assert.Equal(new[] { "123456789", "00000005", "00000000" }, Texts(scores).Take(3));
		Engine.Reset();
		// setscorestsg forces the default table to be written again.
		TopTen(out names, out scores).setscorestsg = true;
		Frames(1);
		Assert.Equal("Tilly Brook", Shown(names[0]));
	}

	sort_scores Ranking(int playerScore, out GameObject[] names, out GameObject[] scores) {
		// Ten entries 900 down to 100, then 50, so the last slot holds 50.
		Table("intscore", "stringscore", 900, 800, 700, 600, 500, 400, 300, 200, 100, 50);
		PlayerPrefs.SetInt("player1_score", playerScore);
		var ranking = Add<sort_scores>();
		names = Wire(ranking, "nam", 10);
		scores = Wire(ranking, "scr", 10);
		ranking.inputname = Label("input");
		ranking.inputname.GetComponent<Text>().text = "Zed";
		Frames(1);
		return ranking;
	}

	[Fact]
	public void PressedDoneInsertsShiftsSavesRedrawsThenLoadsLostGame() {
		string saved = PlayerPrefs.path;
		PlayerPrefs.path = Path.GetTempFileName();
		try {
			var ranking = Ranking(650, out var names, out var scores);
			Assert.Equal("00000900", Shown(scores[0]));
			ranking.pressed_done();
			// Worked: 650 goes between 700 and 600, the entries below shift down a slot, and 50
			// drops off.
			Assert.Equal(new[] { 900, 800, 700, 650, 600, 500, 400, 300, 200, 100 }, Ints("intscore", 10));
			Assert.Equal(new[] { "p1", "p2", "p3", "Zed", "p4", "p5", "p6", "p7", "p8", "p9" }, Texts(names));
			Assert.Equal("00000650", Shown(scores[3]));
			PlayerPrefs.DeleteAll();
			PlayerPrefs.Load();
			Assert.Equal("Zed", PlayerPrefs.GetString("stringscore4"));
			// After fifty 0.1 s frames no level has loaded; within two more, lost_Game has.
			Frames(50, 0.1f);
			Assert.Null(Application.loadedLevelName);
			Frames(2, 0.1f);
			Assert.Equal("lost_Game", Application.loadedLevelName);
		} finally {
			File.Delete(PlayerPrefs.path);
			PlayerPrefs.path = saved;
		}
	}

	[Fact]
	public void FirstAndLastSlotsATieAndASecondPress() {
		Ranking(1000, out _, out _).pressed_done();
		Assert.Equal(new[] { 1000, 900, 800, 700, 600, 500, 400, 300, 200, 100 }, Ints("intscore", 10));
		Engine.Reset();
		Ranking(700, out _, out _).pressed_done();
		Assert.Equal(new[] { 900, 800, 700, 700, 600 }, Ints("intscore", 5));
		Assert.Equal(new[] { "p1", "p2", "p3", "Zed", "p4" }, Strings("stringscore", 5));
		Engine.Reset();
		var ranking = Ranking(50, out _, out _);
		ranking.pressed_done();
		// A score equal to the last, 50, changes nothing and p10 keeps slot 10, yet flag_completed
		// is set.
		Assert.Equal(new[] { 900, 800, 700, 600, 500, 400, 300, 200, 100, 50 }, Ints("intscore", 10));
		Assert.Equal("p10", PlayerPrefs.GetString("stringscore10"));
		Assert.True(ranking.flag_completed);
		Engine.Reset();
		ranking = Ranking(75, out _, out _);
		ranking.pressed_done();
		ranking.player_score_int = 850;
		// After a press that put 75 last, a second press with 850 changes nothing.
		ranking.pressed_done();
		Assert.Equal(new[] { 900, 800, 700, 600, 500, 400, 300, 200, 100, 75 }, Ints("intscore", 10));
		Assert.Equal("Zed", PlayerPrefs.GetString("stringscore10"));
	}

	[Fact]
	public void StartLastLevelResetsTheRunAndLoadsLevelSelect() {
		var ranking = Ranking(650, out _, out _);
		PlayerPrefs.SetInt("target_bonus", 3);
		PlayerPrefs.SetInt("highscore", 9);
		ranking.start_last_level();
		// start_last_level zeros these three ints, sets seconds_left to "0s" and loads level
		// select, leaving the table intact.
		Assert.Equal(0, PlayerPrefs.GetInt("player1_score") + PlayerPrefs.GetInt("target_bonus") + PlayerPrefs.GetInt("highscore"));
		Assert.Equal("0s", PlayerPrefs.GetString("seconds_left"));
		Assert.Equal("game_level_Select", Application.loadedLevelName);
		Assert.Equal(900, PlayerPrefs.GetInt("intscore1"));
	}

	[Fact]
	public void ShowsTheNamedScoreOfEachSlotAboveZero() {
		var loader = Add<load_scores>();
		var slots = Wire(loader, "score", 10);
		PlayerPrefs.SetInt("score2", 5);
		PlayerPrefs.SetString("score2_string", "second");
		PlayerPrefs.SetString("score3_string", "third");
		PlayerPrefs.SetString("score1", "written as a name");
		PlayerPrefs.SetString("score1_string", "first");
		Frames(1);
		// Only slot 2 has an int score above zero and shows its name; slot 3 has a name but no
		// score, and slot 1's score key holds a string, so both show empty.
		Assert.Equal(new[] { "", "second", "" }, Texts(slots).Take(3));
	}

	[Fact]
	public void PadsTheScoreAndALaterLevelStartsFromThePlayerScore() {
		PlayerPrefs.SetInt("player1_score", 450);
		var fifth = Add<update_5th>();
		fifth.score_string = Label();
		fifth.tempscore = Label();
		Frames(5);
		Assert.Equal("450", Shown(fifth.tempscore));
		// For five frames tempscore shows the raw 450 while score_string stays empty; on the sixth
		// it shows the score padded to eight digits.
		Assert.Equal("", Shown(fifth.score_string));
		Frames(1);
		Assert.Equal("00000450", Shown(fifth.score_string));
		Engine.Reset();
		fifth = Add<update_5th>();
		fifth.checkbox_if_first_level = true;
		fifth.score_string = Label();
		fifth.tempscore = Label();
		fifth.tempscore.GetComponent<Text>().text = "123456789";
		Frames(6);
		// With checkbox_if_first_level set, the tempscore text shows in score_string unpadded
		// after six frames.
		Assert.Equal("123456789", Shown(fifth.score_string));
	}
}
