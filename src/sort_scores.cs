/*
 * Shows a ten-entry high score table kept in PlayerPrefs and inserts the current player's score
 * into it. Start loads the player's score and fills the ten name and ten score Text objects,
 * padding each score to eight digits. pressed_done needs Start to have run first so that
 * player_score_int is loaded; it reads the entered name, places the score at the first rank it
 * beats, shifts the lower entries down, saves, redraws the table and sets flag_completed. Update
 * then counts five seconds from that flag and loads the "lost_Game" scene. start_last_level
 * instead clears several stored values and requests the level select scene.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Rank slots run from 1 to 10 in pairs: intscoreN holds the score and stringscoreN the name for
/// rank N, and they are shown through scrN and namN.
/// </summary>
[Serializable]
public class sort_scores : MonoBehaviour
{
    /// <summary>
    /// Seconds added up by Update once flag_completed is set; it starts at 0 and nothing in this
    /// class resets it.
    /// </summary>
    public float timer;

    /// <summary>
    /// Score of the finished game, read from "player1_score" in Start and compared against each
    /// rank in pressed_done.
    /// </summary>
    public int player_score_int;

    /// <summary>
    /// Object whose Text component holds the name typed by the player; pressed_done reads it once
    /// per call.
    /// </summary>
    public GameObject inputname;

    /// <summary>
    /// Text objects showing the scores for ranks 1 to 10, each filled with an eight-character
    /// zero-padded value.
    /// </summary>
    public GameObject scr1;

    public GameObject scr2;

    public GameObject scr3;

    public GameObject scr4;

    public GameObject scr5;

    public GameObject scr6;

    public GameObject scr7;

    public GameObject scr8;

    public GameObject scr9;

    public GameObject scr10;

    /// <summary>
    /// Text objects showing the names for ranks 1 to 10, in the same order as the score objects.
    /// </summary>
    public GameObject nam1;

    public GameObject nam2;

    public GameObject nam3;

    public GameObject nam4;

    public GameObject nam5;

    public GameObject nam6;

    public GameObject nam7;

    public GameObject nam8;

    public GameObject nam9;

    public GameObject nam10;

    /// <summary>
    /// Read from "levels_completed" in Start; start_last_level declares a local with the same name,
    /// so that method does not change this field.
    /// </summary>
    public int lastlevel;

    /// <summary>
    /// Name entered by the player; it holds "none" from the constructor until pressed_done copies
    /// the input text into it.
    /// </summary>
    public string test;

    /// <summary>
    /// Set by pressed_done; while it is true, Update advances timer toward the scene change.
    /// </summary>
    public bool flag_completed;

    public bool flag_score_check;

    /// <summary>
    /// Set once the new score has taken a rank, so the later rank checks in the same call insert
    /// nothing more; it stays set, so later pressed_done calls on this instance also insert
    /// nothing.
    /// </summary>
    public bool flag_done;

    public sort_scores()
    {
        test = "none";
    }

    public virtual void Start()
    {
        // A missing key gives 0 from GetInt, so with no stored score the player's score is 0 and
        // cannot beat a stored rank of 0 or more.
        player_score_int = PlayerPrefs.GetInt("player1_score");
        lastlevel = PlayerPrefs.GetInt("levels_completed");
        ((Text)nam1.GetComponent(typeof(Text))).text = PlayerPrefs.GetString("stringscore1");
        ((Text)nam2.GetComponent(typeof(Text))).text = PlayerPrefs.GetString("stringscore2");
        ((Text)nam3.GetComponent(typeof(Text))).text = PlayerPrefs.GetString("stringscore3");
        ((Text)nam4.GetComponent(typeof(Text))).text = PlayerPrefs.GetString("stringscore4");
        ((Text)nam5.GetComponent(typeof(Text))).text = PlayerPrefs.GetString("stringscore5");
        ((Text)nam6.GetComponent(typeof(Text))).text = PlayerPrefs.GetString("stringscore6");
        ((Text)nam7.GetComponent(typeof(Text))).text = PlayerPrefs.GetString("stringscore7");
        ((Text)nam8.GetComponent(typeof(Text))).text = PlayerPrefs.GetString("stringscore8");
        ((Text)nam9.GetComponent(typeof(Text))).text = PlayerPrefs.GetString("stringscore9");
        ((Text)nam10.GetComponent(typeof(Text))).text = PlayerPrefs.GetString("stringscore10");
        // Each rank's score is padded with leading zeros to eight characters, so 42 becomes
        // "00000042", while a value that already has eight or more digits is left as it is. The
        // same block repeats for ranks 2 to 10 and reuses these locals.
        var intscore1 = 0;
        var prnformat = string.Empty;
        intscore1 = PlayerPrefs.GetInt("intscore1");
        prnformat = intscore1.ToString();
        while (prnformat.Length < 8)
        {
            prnformat = "0" + prnformat;
        }

        ((Text)scr1.GetComponent(typeof(Text))).text = prnformat;
        intscore1 = PlayerPrefs.GetInt("intscore2");
        prnformat = intscore1.ToString();
        while (prnformat.Length < 8)
        {
            prnformat = "0" + prnformat;
        }

        ((Text)scr2.GetComponent(typeof(Text))).text = prnformat;
        intscore1 = PlayerPrefs.GetInt("intscore3");
        prnformat = intscore1.ToString();
        while (prnformat.Length < 8)
        {
            prnformat = "0" + prnformat;
        }

        ((Text)scr3.GetComponent(typeof(Text))).text = prnformat;
        intscore1 = PlayerPrefs.GetInt("intscore4");
        prnformat = intscore1.ToString();
        while (prnformat.Length < 8)
        {
            prnformat = "0" + prnformat;
        }

        ((Text)scr4.GetComponent(typeof(Text))).text = prnformat;
        intscore1 = PlayerPrefs.GetInt("intscore5");
        prnformat = intscore1.ToString();
        while (prnformat.Length < 8)
        {
            prnformat = "0" + prnformat;
        }

        ((Text)scr5.GetComponent(typeof(Text))).text = prnformat;
        intscore1 = PlayerPrefs.GetInt("intscore6");
        prnformat = intscore1.ToString();
        while (prnformat.Length < 8)
        {
            prnformat = "0" + prnformat;
        }

        ((Text)scr6.GetComponent(typeof(Text))).text = prnformat;
        intscore1 = PlayerPrefs.GetInt("intscore7");
        prnformat = intscore1.ToString();
        while (prnformat.Length < 8)
        {
            prnformat = "0" + prnformat;
        }

        ((Text)scr7.GetComponent(typeof(Text))).text = prnformat;
        intscore1 = PlayerPrefs.GetInt("intscore8");
        prnformat = intscore1.ToString();
        while (prnformat.Length < 8)
        {
            prnformat = "0" + prnformat;
        }

        ((Text)scr8.GetComponent(typeof(Text))).text = prnformat;
        intscore1 = PlayerPrefs.GetInt("intscore9");
        prnformat = intscore1.ToString();
        while (prnformat.Length < 8)
        {
            prnformat = "0" + prnformat;
        }

        ((Text)scr9.GetComponent(typeof(Text))).text = prnformat;
        // Rank 10 is the last slot shown; an unset key reads as 0 and is shown as "00000000".
        intscore1 = PlayerPrefs.GetInt("intscore10");
        prnformat = intscore1.ToString();
        while (prnformat.Length < 8)
        {
            prnformat = "0" + prnformat;
        }

        ((Text)scr10.GetComponent(typeof(Text))).text = prnformat;
    }

    /// <summary>
    /// Counts deltaTime only after pressed_done sets flag_completed, which keeps the updated table
    /// on screen for about five seconds before "lost_Game" is loaded.
    /// </summary>
    public virtual void Update()
    {
        if (flag_completed)
        {
            timer = timer + Time.deltaTime;
            // The check is strictly greater than 5, so the load is first requested on the frame
            // where the running total passes five seconds.
            if (timer > 5)
            {
                Application.LoadLevel("lost_Game");
            }
        }
    }

    /// <summary>
    /// Clears the current run's stored score and bonus values and requests the level select scene.
    /// </summary>
    public virtual void start_last_level()
    {
        var lastlevel = PlayerPrefs.GetInt("last_level");
        PlayerPrefs.SetInt("player1_score", 0);
        Application.LoadLevel("game_level_Select");
        // These writes come after the scene request but still run in this same call.
        PlayerPrefs.SetString("seconds_left", "0s");
        PlayerPrefs.SetInt("player1_score", 0);
        PlayerPrefs.SetInt("missles_count_level", 0);
        PlayerPrefs.SetInt("target_bonus", 0);
        PlayerPrefs.SetInt("speedup_bonus", 0);
        PlayerPrefs.SetInt("highscore", 0);
        PlayerPrefs.SetInt("highscore2", 0);
    }

    /// <summary>
    /// Inserts player_score_int into the table under the typed name, then saves and redraws it. All
    /// ten scores and names are read first so that the shifts below copy the old values; writing a
    /// slot before reading it would lose the entry that has to move down.
    /// </summary>
    public virtual void pressed_done()
    {
        test = ((Text)inputname.GetComponent(typeof(Text))).text;
        var num = PlayerPrefs.GetInt("intscore1");
        var num2 = PlayerPrefs.GetInt("intscore2");
        var num3 = PlayerPrefs.GetInt("intscore3");
        var num4 = PlayerPrefs.GetInt("intscore4");
        var num5 = PlayerPrefs.GetInt("intscore5");
        var num6 = PlayerPrefs.GetInt("intscore6");
        var num7 = PlayerPrefs.GetInt("intscore7");
        var num8 = PlayerPrefs.GetInt("intscore8");
        var num9 = PlayerPrefs.GetInt("intscore9");
        var num10 = PlayerPrefs.GetInt("intscore10");
        var pref_name1 = PlayerPrefs.GetString("stringscore1");
        var pref_name2 = PlayerPrefs.GetString("stringscore2");
        var pref_name3 = PlayerPrefs.GetString("stringscore3");
        var pref_name4 = PlayerPrefs.GetString("stringscore4");
        var pref_name5 = PlayerPrefs.GetString("stringscore5");
        var pref_name6 = PlayerPrefs.GetString("stringscore6");
        var pref_name7 = PlayerPrefs.GetString("stringscore7");
        var pref_name8 = PlayerPrefs.GetString("stringscore8");
        var pref_name9 = PlayerPrefs.GetString("stringscore9");
        var pref_name10 = PlayerPrefs.GetString("stringscore10");
        // Ranks are tested from 1 down to 10, and the first stored score strictly below the
        // player's score takes the new entry. Example: with stored scores 500, 400, 300, a score
        // of 350 fails ranks 1 and 2 and takes rank 3; old ranks 3 to 9 move to 4 to 10, and old
        // rank 10 is dropped. An equal score does not displace an entry, so a tie goes below the
        // older one.
        if (num < player_score_int && !flag_done)
        {
            // The player's score and typed name are written into the same rank together, so each
            // name stays paired with its score.
            PlayerPrefs.SetInt("intscore1", player_score_int);
            PlayerPrefs.SetString("stringscore1", test);
            // Each shift writes slot N+1 from the snapshot of slot N and stops at slot 10, so the
            // old tenth entry is never written back.
            PlayerPrefs.SetInt("intscore2", num);
            PlayerPrefs.SetString("stringscore2", pref_name1);
            PlayerPrefs.SetInt("intscore3", num2);
            PlayerPrefs.SetString("stringscore3", pref_name2);
            PlayerPrefs.SetInt("intscore4", num3);
            PlayerPrefs.SetString("stringscore4", pref_name3);
            PlayerPrefs.SetInt("intscore5", num4);
            PlayerPrefs.SetString("stringscore5", pref_name4);
            PlayerPrefs.SetInt("intscore6", num5);
            PlayerPrefs.SetString("stringscore6", pref_name5);
            PlayerPrefs.SetInt("intscore7", num6);
            PlayerPrefs.SetString("stringscore7", pref_name6);
            PlayerPrefs.SetInt("intscore8", num7);
            PlayerPrefs.SetString("stringscore8", pref_name7);
            PlayerPrefs.SetInt("intscore9", num8);
            PlayerPrefs.SetString("stringscore9", pref_name8);
            PlayerPrefs.SetInt("intscore10", num9);
            PlayerPrefs.SetString("stringscore10", pref_name9);
            flag_done = true;
        }

        // The same insertion one rank lower; flag_done stops it from running when a higher rank
        // has already taken the score.
        if (num2 < player_score_int && !flag_done)
        {
            PlayerPrefs.SetInt("intscore2", player_score_int);
            PlayerPrefs.SetString("stringscore2", test);
            PlayerPrefs.SetInt("intscore3", num2);
            PlayerPrefs.SetString("stringscore3", pref_name2);
            PlayerPrefs.SetInt("intscore4", num3);
            PlayerPrefs.SetString("stringscore4", pref_name3);
            PlayerPrefs.SetInt("intscore5", num4);
            PlayerPrefs.SetString("stringscore5", pref_name4);
            PlayerPrefs.SetInt("intscore6", num5);
            PlayerPrefs.SetString("stringscore6", pref_name5);
            PlayerPrefs.SetInt("intscore7", num6);
            PlayerPrefs.SetString("stringscore7", pref_name6);
            PlayerPrefs.SetInt("intscore8", num7);
            PlayerPrefs.SetString("stringscore8", pref_name7);
            PlayerPrefs.SetInt("intscore9", num8);
            PlayerPrefs.SetString("stringscore9", pref_name8);
            PlayerPrefs.SetInt("intscore10", num9);
            PlayerPrefs.SetString("stringscore10", pref_name9);
            flag_done = true;
        }

        if (num3 < player_score_int && !flag_done)
        {
            PlayerPrefs.SetInt("intscore3", player_score_int);
            PlayerPrefs.SetString("stringscore3", test);
            PlayerPrefs.SetInt("intscore4", num3);
            PlayerPrefs.SetString("stringscore4", pref_name3);
            PlayerPrefs.SetInt("intscore5", num4);
            PlayerPrefs.SetString("stringscore5", pref_name4);
            PlayerPrefs.SetInt("intscore6", num5);
            PlayerPrefs.SetString("stringscore6", pref_name5);
            PlayerPrefs.SetInt("intscore7", num6);
            PlayerPrefs.SetString("stringscore7", pref_name6);
            PlayerPrefs.SetInt("intscore8", num7);
            PlayerPrefs.SetString("stringscore8", pref_name7);
            PlayerPrefs.SetInt("intscore9", num8);
            PlayerPrefs.SetString("stringscore9", pref_name8);
            PlayerPrefs.SetInt("intscore10", num9);
            PlayerPrefs.SetString("stringscore10", pref_name9);
            flag_done = true;
        }

        if (num4 < player_score_int && !flag_done)
        {
            PlayerPrefs.SetInt("intscore4", player_score_int);
            PlayerPrefs.SetString("stringscore4", test);
            PlayerPrefs.SetInt("intscore5", num4);
            PlayerPrefs.SetString("stringscore5", pref_name4);
            PlayerPrefs.SetInt("intscore6", num5);
            PlayerPrefs.SetString("stringscore6", pref_name5);
            PlayerPrefs.SetInt("intscore7", num6);
            PlayerPrefs.SetString("stringscore7", pref_name6);
            PlayerPrefs.SetInt("intscore8", num7);
            PlayerPrefs.SetString("stringscore8", pref_name7);
            PlayerPrefs.SetInt("intscore9", num8);
            PlayerPrefs.SetString("stringscore9", pref_name8);
            PlayerPrefs.SetInt("intscore10", num9);
            PlayerPrefs.SetString("stringscore10", pref_name9);
            flag_done = true;
        }

        if (num5 < player_score_int && !flag_done)
        {
            PlayerPrefs.SetInt("intscore5", player_score_int);
            PlayerPrefs.SetString("stringscore5", test);
            PlayerPrefs.SetInt("intscore6", num5);
            PlayerPrefs.SetString("stringscore6", pref_name5);
            PlayerPrefs.SetInt("intscore7", num6);
            PlayerPrefs.SetString("stringscore7", pref_name6);
            PlayerPrefs.SetInt("intscore8", num7);
            PlayerPrefs.SetString("stringscore8", pref_name7);
            PlayerPrefs.SetInt("intscore9", num8);
            PlayerPrefs.SetString("stringscore9", pref_name8);
            PlayerPrefs.SetInt("intscore10", num9);
            PlayerPrefs.SetString("stringscore10", pref_name9);
            flag_done = true;
        }

        if (num6 < player_score_int && !flag_done)
        {
            PlayerPrefs.SetInt("intscore6", player_score_int);
            PlayerPrefs.SetString("stringscore6", test);
            PlayerPrefs.SetInt("intscore7", num6);
            PlayerPrefs.SetString("stringscore7", pref_name6);
            PlayerPrefs.SetInt("intscore8", num7);
            PlayerPrefs.SetString("stringscore8", pref_name7);
            PlayerPrefs.SetInt("intscore9", num8);
            PlayerPrefs.SetString("stringscore9", pref_name8);
            PlayerPrefs.SetInt("intscore10", num9);
            PlayerPrefs.SetString("stringscore10", pref_name9);
            flag_done = true;
        }

        if (num7 < player_score_int && !flag_done)
        {
            PlayerPrefs.SetInt("intscore7", player_score_int);
            PlayerPrefs.SetString("stringscore7", test);
            PlayerPrefs.SetInt("intscore8", num7);
            PlayerPrefs.SetString("stringscore8", pref_name7);
            PlayerPrefs.SetInt("intscore9", num8);
            PlayerPrefs.SetString("stringscore9", pref_name8);
            PlayerPrefs.SetInt("intscore10", num9);
            PlayerPrefs.SetString("stringscore10", pref_name9);
            flag_done = true;
        }

        if (num8 < player_score_int && !flag_done)
        {
            PlayerPrefs.SetInt("intscore8", player_score_int);
            PlayerPrefs.SetString("stringscore8", test);
            PlayerPrefs.SetInt("intscore9", num8);
            PlayerPrefs.SetString("stringscore9", pref_name8);
            PlayerPrefs.SetInt("intscore10", num9);
            PlayerPrefs.SetString("stringscore10", pref_name9);
            flag_done = true;
        }

        if (num9 < player_score_int && !flag_done)
        {
            PlayerPrefs.SetInt("intscore9", player_score_int);
            PlayerPrefs.SetString("stringscore9", test);
            PlayerPrefs.SetInt("intscore10", num9);
            PlayerPrefs.SetString("stringscore10", pref_name9);
            flag_done = true;
        }

        // Last step: the score can only replace rank 10 here, with nothing left to shift. If no
        // rank is beaten, the table stays unchanged but is still saved and redrawn below.
        if (num10 < player_score_int && !flag_done)
        {
            PlayerPrefs.SetInt("intscore10", player_score_int);
            PlayerPrefs.SetString("stringscore10", test);
            flag_done = true;
        }

        // Writes the changed keys to persistent storage before the scene change that Update
        // triggers.
        PlayerPrefs.Save();
        // Starts the Update countdown to the "lost_Game" scene.
        flag_completed = true;
        ((Text)nam1.GetComponent(typeof(Text))).text = PlayerPrefs.GetString("stringscore1");
        ((Text)nam2.GetComponent(typeof(Text))).text = PlayerPrefs.GetString("stringscore2");
        ((Text)nam3.GetComponent(typeof(Text))).text = PlayerPrefs.GetString("stringscore3");
        ((Text)nam4.GetComponent(typeof(Text))).text = PlayerPrefs.GetString("stringscore4");
        ((Text)nam5.GetComponent(typeof(Text))).text = PlayerPrefs.GetString("stringscore5");
        ((Text)nam6.GetComponent(typeof(Text))).text = PlayerPrefs.GetString("stringscore6");
        ((Text)nam7.GetComponent(typeof(Text))).text = PlayerPrefs.GetString("stringscore7");
        ((Text)nam8.GetComponent(typeof(Text))).text = PlayerPrefs.GetString("stringscore8");
        ((Text)nam9.GetComponent(typeof(Text))).text = PlayerPrefs.GetString("stringscore9");
        ((Text)nam10.GetComponent(typeof(Text))).text = PlayerPrefs.GetString("stringscore10");
        // Redraws the scores from the stored keys rather than from the snapshot, so the display
        // shows the table after the insertion, padded to eight characters as in Start.
        var intscore1 = 0;
        var prnformat = string.Empty;
        intscore1 = PlayerPrefs.GetInt("intscore1");
        prnformat = intscore1.ToString();
        while (prnformat.Length < 8)
        {
            prnformat = "0" + prnformat;
        }

        ((Text)scr1.GetComponent(typeof(Text))).text = prnformat;
        intscore1 = PlayerPrefs.GetInt("intscore2");
        prnformat = intscore1.ToString();
        while (prnformat.Length < 8)
        {
            prnformat = "0" + prnformat;
        }

        ((Text)scr2.GetComponent(typeof(Text))).text = prnformat;
        intscore1 = PlayerPrefs.GetInt("intscore3");
        prnformat = intscore1.ToString();
        while (prnformat.Length < 8)
        {
            prnformat = "0" + prnformat;
        }

        ((Text)scr3.GetComponent(typeof(Text))).text = prnformat;
        intscore1 = PlayerPrefs.GetInt("intscore4");
        prnformat = intscore1.ToString();
        while (prnformat.Length < 8)
        {
            prnformat = "0" + prnformat;
        }

        ((Text)scr4.GetComponent(typeof(Text))).text = prnformat;
        intscore1 = PlayerPrefs.GetInt("intscore5");
        prnformat = intscore1.ToString();
        while (prnformat.Length < 8)
        {
            prnformat = "0" + prnformat;
        }

        ((Text)scr5.GetComponent(typeof(Text))).text = prnformat;
        intscore1 = PlayerPrefs.GetInt("intscore6");
        prnformat = intscore1.ToString();
        while (prnformat.Length < 8)
        {
            prnformat = "0" + prnformat;
        }

        ((Text)scr6.GetComponent(typeof(Text))).text = prnformat;
        intscore1 = PlayerPrefs.GetInt("intscore7");
        prnformat = intscore1.ToString();
        while (prnformat.Length < 8)
        {
            prnformat = "0" + prnformat;
        }

        ((Text)scr7.GetComponent(typeof(Text))).text = prnformat;
        intscore1 = PlayerPrefs.GetInt("intscore8");
        prnformat = intscore1.ToString();
        while (prnformat.Length < 8)
        {
            prnformat = "0" + prnformat;
        }

        ((Text)scr8.GetComponent(typeof(Text))).text = prnformat;
        intscore1 = PlayerPrefs.GetInt("intscore9");
        prnformat = intscore1.ToString();
        while (prnformat.Length < 8)
        {
            prnformat = "0" + prnformat;
        }

        ((Text)scr9.GetComponent(typeof(Text))).text = prnformat;
        intscore1 = PlayerPrefs.GetInt("intscore10");
        prnformat = intscore1.ToString();
        while (prnformat.Length < 8)
        {
            prnformat = "0" + prnformat;
        }

        ((Text)scr10.GetComponent(typeof(Text))).text = prnformat;
    }
}
