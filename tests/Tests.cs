using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using UnityEngine;
using Xunit;

// pubvar's state is static
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Tests {
	// what the GUI stand-in writes while draw runs
	private static string Drawn(Action draw) {
		// Console.Out is restored in finally, so a draw that throws does not leave later output
		// captured.
		TextWriter old = Console.Out;
		StringWriter writer = new StringWriter();
		Console.SetOut(writer);
		try {
			draw();
		} finally {
			Console.SetOut(old);
		}
		return writer.ToString();
	}

	private static void SelectTests(params int[] tests) {
		// Every slot from 1 to 6 is set, so any test not listed is deselected.
		for (int t = 1; t <= 6; t++) {
			pubvar.toggleTxt[t] = Array.IndexOf(tests, t) >= 0;
		}
	}

	[Fact]
	public void ClockShowsTimeLeftThenTimeUsedAndCountsUnansweredAsWrong() {
		pubvar p = new pubvar();
		pubvar.xEnd = false;
		// 545.5 is cut to 545 seconds, which shows as 09:05.
		pubvar.timeRemaining = 545.5f;
		Assert.Equal(pubvar.StrTable[1] + "09:05", p.CalTimeStr(new HHFtimer(), 2));
		pubvar.oxs[0, 2] = 3;
		pubvar.oxs[1, 2] = 1;
		pubvar.xEnd = true;
		// With 3 right and 1 wrong, ending the test adds the 96 unanswered items to wrong, giving
		// 97, and the clock switches to the StrTable[2] prefix.
		p.EndofTestX(2);
		Assert.Equal(54, pubvar.oxs[2, 2]);
		Assert.Equal(97, pubvar.oxs[1, 2]);
		Assert.Equal(pubvar.StrTable[2] + "00:54", p.CalTimeStr(new HHFtimer(), 2));
	}

	[Fact]
	public void WordBankHoldsAllWordsOnEveryCall() {
		pubvar p = new pubvar();
		// Two loads give the same 250 words, so initMydic rebuilds the bank rather than appending
		// to it.
		for (int call = 0; call < 2; call++) {
			p.initMydic(0);
			Assert.Equal(251, pubvar.myint);
			Assert.Equal("Counter-Strike", pubvar.mydic.engword[1]);
			Assert.Equal("(n.)反恐者；反恐精英", pubvar.mydic.chnword[4]);
			Assert.Equal("The Olympic Council", pubvar.mydic.engword[250]);
		}
	}

	[Fact]
	public void ItemsOfOneTestAreHundredDistinctValidTargetsWithFourOptions() {
		pubvar p = new pubvar();
		p.initMydic(0);
		p.InitMyPick();
		pubvar.xitem = 0;
		HashSet<int> targets = new HashSet<int>();
		// Over all 100 items the targets never repeat, have at least six letters and are not all
		// capitals, o[5] is the position of the option that holds the target, and the four options
		// are distinct.
		for (int n = 0; n < 100; n++) {
			Assert.True(p.GenItems(false, 2));
			int[] o = pubvar.myoptions;
			string target = pubvar.mydic.engword[o[0]];
			Assert.True(targets.Add(o[0]));
			Assert.True(target.Length >= 6 && target != target.ToUpper());
			Assert.Equal(o[0], o[o[5]]);
			HashSet<string> words = new HashSet<string>();
			for (int k = 1; k <= 4; k++) {
				Assert.True(words.Add(pubvar.mydic.engword[o[k]]));
			}
		}
		Assert.False(p.GenItems(false, 2));
		Assert.Equal(100, pubvar.xitem);
	}

	[Fact]
	public void PkModeDrawsTargetOnlyAndInitMyPickClearsTheTest() {
		pubvar p = new pubvar();
		p.initMydic(0);
		pubvar.xitem = 0;
		// PK mode draws only myoptions[0], so the 7s must survive.
		pubvar.myoptions = new int[] { -1, 7, 7, 7, 7, 7 };
		Assert.True(p.GenItems(true, 1));
		Assert.InRange(pubvar.myoptions[0], 1, 250);
		Assert.Equal(new int[] { 7, 7, 7, 7, 7 }, pubvar.myoptions[1..]);
		int target = pubvar.myoptions[0];
		for (int n = 1; n < 100; n++) {
			Assert.Equal(string.Empty, pubvar.mydic.avoiditems[pubvar.myoptions[0]]);
			Assert.True(p.GenItems(true, 1));
		}
		pubvar.mypick.youranswer[5] = "x";
		pubvar.mypick.rightwrong[5] = true;
		// InitMyPick clears the answers and releases the used words.
		p.InitMyPick();
		Assert.Null(pubvar.mypick.youranswer[5]);
		Assert.False(pubvar.mypick.rightwrong[5]);
		Assert.False(pubvar.mydic.xused[target]);
		Assert.Equal(0, pubvar.mydic.xtxused[target]);
	}

	[Fact]
	public void ButtonTextFollowsTheTestAndTheEndMessageIsDrawn() {
		pubvar p = new pubvar();
		pubvar.MyMsgBox = false;
		pubvar.xEnd = false;
		// The text is StrTable[41] while a test runs, StrTable[42] at its end when a later test is
		// selected, and StrTable[43] after the last selected test.
		Assert.Equal(pubvar.StrTable[41], p.CngBtnTxt(2));
		pubvar.xEnd = true;
		SelectTests(2, 5);
		Assert.Equal(pubvar.StrTable[42], p.CngBtnTxt(2));
		Assert.Equal(pubvar.StrTable[43], p.CngBtnTxt(5));
		SelectTests(1, 2, 3, 4, 5, 6);
		Assert.Equal(pubvar.StrTable[43], p.CngBtnTxt(6));
		// With MyMsgBox set, the call also puts StrTable[143] in myMsg and draws it in window 1.
		pubvar.MyMsgBox = true;
		string drawn = Drawn(() => p.CngBtnTxt(2));
		Assert.Equal(pubvar.StrTable[143], pubvar.myMsg);
		Assert.Contains("window 1\n", drawn);
		Assert.Contains(pubvar.StrTable[143], drawn);
		pubvar.MyMsgBox = false;
	}

	[Fact]
	public void NextSceneIsTheNextSelectedTestElseFinalScores() {
		pubvar p = new pubvar();
		GUIStyle style = new GUIStyle();
		Application.loadedLevelName = null;
		pubvar.xEnd = false;
		pubvar.MyYesBtn = false;
		p.JmpNxtTstScn(2, style);
		Assert.Null(Application.loadedLevelName);
		SelectTests(2, 4);
		pubvar.MyYesBtn = true;
		// The yes button jumps to the next selected test, 4, skipping the unselected 3, and is
		// then cleared; after the end of the last selected test the final score scene loads.
		p.JmpNxtTstScn(2, style);
		Assert.Equal("t4Scene", Application.loadedLevelName);
		Assert.False(pubvar.MyYesBtn);
		pubvar.xEnd = true;
		p.JmpNxtTstScn(4, style);
		Assert.Equal("FinalScoreScene", Application.loadedLevelName);
		SelectTests(1, 2, 3, 4, 5, 6);
	}

	[Fact]
	public void ReviewShowsCountsAndTheItemsAnswerLine() {
		pubvar p = new pubvar();
		GUIStyle style = new GUIStyle();
		pubvar.oxs[0, 2] = 70;
		pubvar.oxs[1, 2] = 30;
		pubvar.xitem = 5;
		string drawn = Drawn(() => {
			p.showRightWrong(0, 0, 2, style);
			pubvar.TheXitem(0, 0, style);
		});
		// The right count is blue and the wrong count red; xitem, 5, appears in blue on both
		// lines.
		Assert.Equal(pubvar.StrTable[37] + "<color=blue>70</color>" + pubvar.StrTable[38] + "<color=red>30</color>"
			+ pubvar.StrTable[39] + "<color=blue>5</color>" + pubvar.StrTable[40] + "\n"
			+ pubvar.StrTable[45] + "<color=blue>5</color>" + pubvar.StrTable[87] + "\n", drawn);
		pubvar.mypick.tx[104] = 3;
		pubvar.mypick.youranswer[104] = "(n.)箭";
		pubvar.mypick.rightwrong[104] = false;
		// A wrong item shows a red heading, the right position from tx in blue and the given
		// answer in red.
		Assert.Equal(pubvar.StrTable[47] + "<color=red>" + pubvar.StrTable[49] + "</color>" + pubvar.StrTable[50] + "<color=blue>3</color>, "
			+ pubvar.StrTable[51] + "<color=red>(n.)箭</color>\n", Drawn(() => pubvar.rightAndwrong(0, 0, 2, 104, style)));
	}

	[Fact]
	public void SpellingAnswerIsMarkedRedFromItsFirstWrongLetter() {
		GUIStyle style = new GUIStyle();
		pubvar.xoopt1 = "champion";
		pubvar.mypick.rightwrong[4] = false;
		// The matching prefix stays plain and the rest turns red from the first differing letter,
		// extra letters included; a space shows as @.
		string[,] cases = {
			{ "chanpion", "cha<color=red>npion</color>" },
			{ "championship", "champion<color=red>ship</color>" },
			{ "champion s", "champion<color=red>@s</color>" },
		};
		for (int k = 0; k < cases.GetLength(0); k++) {
			pubvar.mypick.youranswer[4] = cases[k, 0];
			string[] lines = Drawn(() => pubvar.rightAndwrong(0, 0, 1, 4, style)).Split('\n');
			Assert.Equal(pubvar.StrTable[47] + "<color=red>" + pubvar.StrTable[49] + "</color>", lines[0]);
			Assert.Equal(pubvar.StrTable[50] + "<color=blue>champion</color>", lines[1]);
			Assert.Equal(pubvar.StrTable[51] + cases[k, 1], lines[2]);
		}
		pubvar.mypick.youranswer[4] = null;
		// An item with no answer draws nothing.
		Assert.Equal("", Drawn(() => pubvar.rightAndwrong(0, 0, 1, 4, style)));
	}

	[Fact]
	public void ReviewMovesToThePreviousOrNextWrongAnswerOnly() {
		pubvar p = new pubvar();
		p.InitMyPick();
		// items 3 and 7 of test 2 are wrong
		for (int k = 100; k < 200; k++) {
			// Slots 102 and 106 are items 3 and 7 of test 2.
			pubvar.mypick.rightwrong[k] = k != 102 && k != 106;
		}
		// the scene's previous and next buttons step xitem after moveNxtPre
		int Move(int from, int upORdown) {
			// The scene's step then reaches the nearest wrong item in that direction; when there
			// is none, xitem ends where it started.
			pubvar.xitem = from;
			p.moveNxtPre(upORdown, true, 99);
			pubvar.xitem += upORdown;
			return pubvar.xitem;
		}
		Assert.Equal(3, Move(5, -1));
		Assert.Equal(7, Move(5, 1));
		Assert.Equal(3, Move(3, -1));
		Assert.Equal(7, Move(7, 1));
	}

	[Fact]
	public void GraphCountsRightAnswersOfSelectedTestsAndTakesThePlainTitle() {
		pubvar p = new pubvar();
		p.InitMyPick();
		SelectTests(1, 3);
		// Slots 0 and 99 belong to test 1, slot 150 to the unselected test 2 and slot 200 to test
		// 3, so slots 1 to 3 of grphScores read 2, 0 and 1.
		pubvar.mypick.rightwrong[0] = true;
		pubvar.mypick.rightwrong[99] = true;
		pubvar.mypick.rightwrong[150] = true;
		pubvar.mypick.rightwrong[200] = true;
		pubvar.cal_grphData();
		Assert.Equal(new int[] { 2, 2, 0, 1, 0, 0, 0 }, pubvar.grphScores);
		// The title is the text left inside the size and color tags.
		Assert.Equal("Expert", pubvar.PVQC_graphTitle("<size=40><color=#aa07b1>Expert</color></size>"));
		SelectTests(1, 2, 3, 4, 5, 6);
	}

	[Fact]
	public void WindowsCloseByTheirButtonsAndZoomToggles() {
		pubvar p = new pubvar();
		pubvar.myMsg = "msg";
		pubvar.MyMsgBox = true;
		// With nothing clicked the window stays open; its StrTable[0] button closes it, and the
		// yes and no buttons set or clear MyYesBtn.
		GUI.clicked = null;
		Assert.Contains("msg", Drawn(p.myDrawWinMsg));
		Assert.True(pubvar.MyMsgBox);
		GUI.clicked = pubvar.StrTable[0];
		Drawn(p.myDrawWinMsg);
		Assert.False(pubvar.MyMsgBox);
		pubvar.MyYNdiag = true;
		GUI.clicked = pubvar.StrTable[156];
		Drawn(p.myDrawYNWin);
		Assert.True(pubvar.MyYesBtn);
		Assert.False(pubvar.MyYNdiag);
		GUI.clicked = pubvar.StrTable[157];
		Drawn(p.myDrawYNWin);
		Assert.False(pubvar.MyYesBtn);
		GUI.clicked = null;
		pubvar.xtarget = "target";
		pubvar.xoopt2 = "option two";
		// In window 0, ResetAllmyWin(0) shows the target and ResetAllmyWin(2) shows option two;
		// asking for 2 again closes the window, and myCloseWin clears all six flags.
		p.ResetAllmyWin(0);
		Assert.Equal("window 0\ntarget\n", Drawn(p.myDrawWin));
		p.ResetAllmyWin(2);
		Assert.Equal("window 0\noption two\n", Drawn(p.myDrawWin));
		p.ResetAllmyWin(2);
		Assert.Equal("", Drawn(p.myDrawWin));
		p.ResetAllmyWin(1);
		p.myCloseWin();
		Assert.Equal(new bool[6], pubvar.MydoWindow);
	}

	[Fact]
	public void EmailCheckNamesInvalidAddresses() {
		pubvar p = new pubvar();
		// chkEmail returns true for an invalid address, so false means valid.
		Assert.False(p.chkEmail("amy.lin@mail.example.com"));
		foreach (string bad in new string[] { "", "amy lin@mail.com", "amymail.com", "amy@mailcom", "amy@.mail.com",
				"amy@mail..com", "amy@mail@x.com", "amy@mail.com.", "amy.lin@mail" }) {
			Assert.True(p.chkEmail(bad), bad);
		}
	}

	[Fact]
	public void UserLineShowsEmailNameAndCodeState() {
		pubvar.myEngFirstNm = "Amy";
		pubvar.myEngLastNm = "Lin";
		pubvar.myUserName = "林愛美";
		pubvar.myNmFmt = "0";
		// Format 0 is first name then last name in capitals, format 1 is last name, comma, first
		// name with the native name on a new line, and format 2 is last name then first name.
		Assert.Equal("AMY LIN 林愛美", pubvar.FullName(0));
		pubvar.myNmFmt = "1";
		Assert.Equal("LIN, AMY\n林愛美", pubvar.FullName(1));
		pubvar.myNmFmt = "2";
		Assert.Equal("LIN AMY 林愛美", pubvar.FullName(0));
		pubvar.stringOfEmail = "amy@mail.com";
		// xmode 2 shows ON with the two-line name, and xmode 1 shows the native name and OFF.
		pubvar.xmode = 2;
		string drawn = Drawn(() => pubvar.LowTitle2(new GUIStyle()));
		Assert.Contains("<color=yellow>amy@mail.com</color>", drawn);
		Assert.Contains("<color=yellow>LIN AMY\n林愛美</color>", drawn);
		Assert.Contains("<color=yellow>ON</color>", drawn);
		pubvar.xmode = 1;
		drawn = Drawn(() => pubvar.LowTitle2(new GUIStyle()));
		Assert.Contains("<color=yellow>林愛美</color>", drawn);
		Assert.Contains("<color=yellow>OFF</color>", drawn);
	}

	[Fact]
	public void LayoutScalesFontsAndMakesTextures() {
		pubvar p = new pubvar();
		pubvar.myScreenW = 1366;
		Screen.height = 384;
		// Scale is the screen height over 768: 384 gives 0.5 on both axes, and the pivot sits at
		// half of 1366.
		p.AdjScale();
		Assert.Equal(0.5f, pubvar.scale.x);
		Assert.Equal(0.5f, pubvar.scale.y);
		Assert.Equal(683f, pubvar.pivotPoint.x);
		Screen.height = 1536;
		// At 1536 the y scale doubles while x stays at 1.
		p.AdjScale();
		Assert.Equal(1f, pubvar.scale.x);
		Assert.Equal(2f, pubvar.scale.y);
		Screen.height = 768;
		// The font size falls as the text grows: 32 with no text, 25 for 50 characters and 8 for
		// 300.
		Assert.Equal(32, pubvar.dynamicfontsize(null));
		Assert.Equal(25, pubvar.dynamicfontsize(new string('a', 50)));
		Assert.Equal(8, pubvar.dynamicfontsize(new string('a', 300)));
		Texture2D tex = p.MakeTex(3, 2, pubvar.myBlue);
		Assert.Equal(6, tex.GetPixels().Length);
		Assert.All(tex.GetPixels(), c => Assert.Equal(pubvar.myBlue, c));
	}

	[Fact]
	public void DatesAndDocumentPaths() {
		pubvar p = new pubvar();
		// Dates switch between - and / or no separator, and . gives an empty string.
		Assert.Equal("2020-09-27", p.ChangeDateFormat("2020/09/27", "-"));
		Assert.Equal("2020/09/27", p.ChangeDateFormat("2020-09-27", "/"));
		Assert.Equal("20200927", p.ChangeDateFormat("2020-09-27", ""));
		Assert.Equal("", p.ChangeDateFormat("2020-09-27", "."));
		Application.dataPath = "/var/app/Game.app/Data";
		Application.persistentDataPath = "/home/amy/game/data";
		// On iPhone the file goes in Documents two levels above dataPath, on Android and macOS one
		// level above persistentDataPath, and elsewhere one level above dataPath.
		Application.platform = RuntimePlatform.IPhonePlayer;
		Assert.Equal("/var/app/Documents/s.txt", p.pathForDocumentsFile("s.txt"));
		Application.platform = RuntimePlatform.Android;
		Assert.Equal("/home/amy/game/s.txt", p.pathForDocumentsFile("s.txt"));
		Application.platform = RuntimePlatform.OSXPlayer;
		Assert.Equal("/home/amy/game/s.txt", p.pathForDocumentsFile("s.txt"));
		Application.platform = RuntimePlatform.LinuxPlayer;
		Assert.Equal("/var/app/Game.app/s.txt", p.pathForDocumentsFile("s.txt"));
	}

	[Fact]
	public void RemoteControlProcessesAreEndedAndNoOthers() {
		string dir = Directory.CreateTempSubdirectory().FullName;
		string remote = Path.Combine(dir, "TeamViewer");
		// A copy of sleep named like a remote-control tool must end within 5 seconds, while a
		// plain sleep keeps running.
		File.Copy("/bin/sleep", remote);
		Process viewer = Process.Start(remote, "30");
		Process other = Process.Start("/bin/sleep", "30");
		try {
			pubvar.PreventRemoteControl();
			Assert.True(viewer.WaitForExit(5000));
			Assert.False(other.HasExited);
		} finally {
			other.Kill();
			viewer.Kill();
			Directory.Delete(dir, true);
		}
	}
}
