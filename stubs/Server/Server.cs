// A stand-in of the vendor's test server for running the project's code here: an HTTP
// listener on 127.0.0.1 that answers the log-out posts of pubvar.LoginOnline and keeps
// what they said. Any other path gets 404.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Web;

public class TestServer {
	// the last online post of each email: online, chknum, usedDate
	public readonly Dictionary<string, NameValueCollection> onlineState = new Dictionary<string, NameValueCollection>();
	// the used quantity of each certificate id
	public readonly Dictionary<string, int> usedQty = new Dictionary<string, int>();
	public string baseAddr;
	private HttpListener listener;

	public TestServer() {
		TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		int port = ((IPEndPoint)probe.LocalEndpoint).Port;
		probe.Stop();
		baseAddr = "http://127.0.0.1:" + port;
		listener = new HttpListener();
		listener.Prefixes.Add(baseAddr + "/");
		listener.Start();
		new Thread(Serve) { IsBackground = true }.Start();
	}

	public void Stop() {
		listener.Close();
	}

	private void Serve() {
		while (true) {
			HttpListenerContext context;
			try {
				context = listener.GetContext();
			} catch (Exception) {
				return;
			}
			NameValueCollection form = HttpUtility.ParseQueryString(new StreamReader(context.Request.InputStream).ReadToEnd());
			switch (context.Request.Url.AbsolutePath) {
			case "/testing/loginOnline.php":
				onlineState[form["email"]] = form;
				break;
			case "/testing/saveCertData.php":
				usedQty[form["xid"]] = int.Parse(form["xQty"]);
				break;
			default:
				context.Response.StatusCode = 404;
				break;
			}
			context.Response.Close();
		}
	}
}
