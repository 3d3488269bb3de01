// Plays the engine's and the scenes' part: one short run of test 2 through pubvar.
using System;
using System.Collections;
using UnityEngine;

// sign-in
TestServer server = new TestServer();
// TestServer takes a free loopback port, so both URLs have to be built from its baseAddr.
pubvar.LogoutURL = server.baseAddr + "/testing/loginOnline.php";
pubvar.saveCertURL = server.baseAddr + "/testing/saveCertData.php";
pubvar.stringOfEmail = "amy@mail.com";
pubvar.atxt1 = "CERT00000000001";

pubvar p = new pubvar();
p.initMydic(0);
p.InitMyPick();
// Words sit at indices 1 to myint - 1, so this prints the count of loaded words.
Console.WriteLine("words loaded: " + (pubvar.myint - 1));

// test 2, three items
int test = 2;
Console.WriteLine(pubvar.testTitles[test]);
pubvar.timeRemaining = pubvar.timeLimit[test];
pubvar.xEnd = false;
pubvar.xitem = 0;
// GenItems advances xitem and returns false once no item is left, and the loop also stops after
// three items.
while (pubvar.xitem < 3 && p.GenItems(false, test)) {
	int[] o = pubvar.myoptions;
	Console.WriteLine(pubvar.xitem + ". " + pubvar.mydic.engword[o[0]]);
	for (int k = 1; k <= 4; k++) {
		Console.WriteLine("   " + k + ") " + pubvar.mydic.chnword[o[k]]);
	}
	// Range leaves out 5, so the pick is 1 to 4, the same range as o[5], the position of the right
	// option.
	int pick = UnityEngine.Random.Range(1, 5);
	bool right = pick == o[5];
	// Each test owns a block of mypicknum - 1 slots; with blocks of 100, the first item of test 2
	// (xitem 1) lands in slot 100.
	int pickIndex = (test - 1) * (pubvar.mypicknum - 1) + pubvar.xitem - 1;
	pubvar.mypick.tx[pickIndex] = o[5];
	pubvar.mypick.youranswer[pickIndex] = pubvar.mydic.chnword[o[pick]];
	pubvar.mypick.rightwrong[pickIndex] = right;
	// Row 0 counts right answers and row 1 wrong ones, one column per test.
	pubvar.oxs[right ? 0 : 1, test]++;
	Console.WriteLine("   picked " + pick + (right ? ", right" : ", wrong"));
	pubvar.timeRemaining -= 12.5f;
	Console.WriteLine("   " + p.CalTimeStr(new HHFtimer(), test));
}

// the player stops the test
pubvar.xEnd = true;
// Ending the test counts the unanswered items as wrong.
p.EndofTestX(test);
Console.WriteLine(p.CalTimeStr(new HHFtimer(), test));
GUIStyle style = new GUIStyle();
p.showRightWrong(10, 10, test, style);
Console.WriteLine("button: " + p.CngBtnTxt(test));
p.JmpNxtTstScn(test, style);
Console.WriteLine("scene loaded: " + Application.loadedLevelName);

pubvar.cal_grphData();
Console.WriteLine("graph: " + string.Join(", ", pubvar.grphScores));

// log out
IEnumerator logout = p.LoginOnline("0");
while (logout.MoveNext()) {
}
Console.WriteLine("server: " + pubvar.stringOfEmail + " online=" + server.onlineState[pubvar.stringOfEmail]["online"]
	+ ", " + pubvar.atxt1 + " used=" + server.usedQty[pubvar.atxt1]);
Console.WriteLine("message: " + pubvar.myMsg);
server.Stop();
