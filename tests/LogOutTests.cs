/*
 * Runs pubvar.LoginOnline to its end against a loopback TestServer by calling MoveNext until it
 * stops, then reads what the server stored. pubvar takes its inputs from static fields, so each
 * test sets the URLs and flags it needs before it starts.
 */
using System.Collections;
using Xunit;

public class LogOutTests {
	private static void Run(IEnumerator coroutine) {
		while (coroutine.MoveNext()) {
		}
	}

	[Fact]
	public void LogOutPostsTheStateEveryTimeAndTheQuantityOnce() {
		TestServer server = new TestServer();
		pubvar.LogoutURL = server.baseAddr + "/testing/loginOnline.php";
		pubvar.saveCertURL = server.baseAddr + "/testing/saveCertData.php";
		pubvar.stringOfEmail = "amy@mail.com";
		pubvar.checksum = 42;
		pubvar.myServerDate = "2020-09-27";
		pubvar.atxt1 = "CERT00000000001";
		pubvar.xusedQty = 3;
		pubvar.yusedQtyFlag = 0;
		pubvar p = new pubvar();
		try {
			Run(p.LoginOnline("1"));
			Assert.Equal("1", server.onlineState["amy@mail.com"]["online"]);
			Assert.Equal("42", server.onlineState["amy@mail.com"]["chknum"]);
			Assert.Equal("2020-09-27", server.onlineState["amy@mail.com"]["usedDate"]);
			Assert.Equal(3, server.usedQty["CERT00000000001"]);
			Assert.Equal(1, pubvar.yusedQtyFlag);
			// After the quantity is first posted yusedQtyFlag is 1, so the second run sends the
			// online state but not the new quantity 4.
			pubvar.xusedQty = 4;
			Run(p.LoginOnline("0"));
			Assert.Equal("0", server.onlineState["amy@mail.com"]["online"]);
			Assert.Equal(3, server.usedQty["CERT00000000001"]);
		} finally {
			server.Stop();
		}
	}

	[Fact]
	public void LogOutWithoutTheServerReportsANetworkError() {
		TestServer server = new TestServer();
		// Stopping the server first makes the post fail, which must set myMsg to StrTable[88] and
		// clear WantToLogut.
		server.Stop();
		pubvar.LogoutURL = server.baseAddr + "/testing/loginOnline.php";
		pubvar.saveCertURL = server.baseAddr + "/testing/saveCertData.php";
		pubvar.yusedQtyFlag = 0;
		pubvar.WantToLogut = true;
		pubvar.myMsg = string.Empty;
		Run(new pubvar().LoginOnline("0"));
		Assert.Equal(pubvar.StrTable[88], pubvar.myMsg);
		Assert.False(pubvar.WantToLogut);
	}
}
