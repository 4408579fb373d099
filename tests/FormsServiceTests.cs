/*
 * The first test stands up a local HttpListener in place of the forms web service and points the
 * client at it through MIRIVEL_FORMS_WS. It then checks the SOAP request the client sends and that
 * the canned answer is parsed. The second test calls the private static upload-completion handler
 * by reflection, with a reply whose user state is an earlier message, and checks that the message
 * being sent now is left untouched.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using mirivel.brabeVikWS;
using static mirivel.BluetoothMessageClasses;
using Xunit;

public class FormsServiceTests
{
	[Fact]
	public async Task CheckFormTemplatesGoesToTheServiceAndReadsItsAnswer()
	{
		// Binding to port 0 lets the system pick a free port; the listener is stopped at once so
		// HttpListener can take that port.
		var port = new TcpListener(IPAddress.Loopback, 0);
		port.Start();
		string address = "http://127.0.0.1:" + ((IPEndPoint)port.LocalEndpoint).Port + "/brabeVikWS.asmx/";
		port.Stop();
		using var listener = new HttpListener();
		listener.Prefixes.Add(address);
		listener.Start();
		// The former value is kept so the variable can be restored for other code in the same
		// process.
		string formerAddress = Environment.GetEnvironmentVariable("MIRIVEL_FORMS_WS");
		Environment.SetEnvironmentVariable("MIRIVEL_FORMS_WS", address);

		string soapAction = null, body = null;
		// The server answers exactly one request: it records the SOAPAction header and body, then
		// returns a fixed envelope whose CheckResponse is Different.
		Task server = Task.Run(async () =>
		{
			HttpListenerContext context = await listener.GetContextAsync();
			soapAction = context.Request.Headers["SOAPAction"];
			body = new StreamReader(context.Request.InputStream).ReadToEnd();
			byte[] answer = Encoding.UTF8.GetBytes(
				"<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" +
				"<CheckFormTemplatesResponse xmlns=\"http://www.mirivel.com/Device\"><CheckFormTemplatesResult>" +
				"<CheckResponse>Different</CheckResponse></CheckFormTemplatesResult></CheckFormTemplatesResponse></s:Body></s:Envelope>");
			context.Response.ContentType = "text/xml; charset=utf-8";
			context.Response.OutputStream.Write(answer, 0, answer.Length);
			context.Response.Close();
		});

		brabeVikWSSoapClient client;
		// The variable is restored as soon as the constructor returns, even if it throws, so the
		// test expects the client to read the address while being built.
		try { client = new brabeVikWSSoapClient(); }
		finally { Environment.SetEnvironmentVariable("MIRIVEL_FORMS_WS", formerAddress); }
		var completed = new TaskCompletionSource<CheckFormTemplatesCompletedEventArgs>();
		client.CheckFormTemplatesCompleted += (sender, e) => completed.TrySetResult(e);
		client.CheckFormTemplatesAsync("company-guid", "device-uid", "device-guid", "af_reg_details", 1234,
			null, ConnectionMethod.DirectWifiOrCellular, null, "1.0 Portable v2");

		// Racing a 20-second delay keeps the test from hanging if the completed event never fires;
		// Assert.Same fails if the delay wins.
		Assert.Same(completed.Task, await Task.WhenAny(completed.Task, Task.Delay(20000)));
		CheckFormTemplatesCompletedEventArgs args = await completed.Task;
		Assert.Null(args.Error);
		Assert.Equal(CheckResponses.Different, args.Result.CheckResponse);
		// Awaiting the server surfaces any exception it threw and ensures soapAction and body are
		// set before they are checked.
		await server;
		// The header value must be quoted and uses a different namespace from the body element.
		Assert.Equal("\"http://tracking.example/Device/CheckFormTemplates\"", soapAction);
		Assert.Contains("<CheckFormTemplates xmlns=\"http://www.mirivel.com/Device\">", body);
		Assert.Contains("<CompanyGUID>company-guid</CompanyGUID>", body);
		Assert.Contains("<Hash>1234</Hash>", body);
		Assert.Contains("<ConnMethod>DirectWifiOrCellular</ConnMethod>", body);
	}

	[Fact]
	public void AnUploadReplyThatComesLateLeavesTheMessageNowBeingSent()
	{
		FieldInfo current = typeof(TemplateUploader).GetField("currentBeingUploadedMessage", BindingFlags.NonPublic | BindingFlags.Static);
		var earlier = new CreatedMessage { FileName = "ax_msg_bin_1" };
		var now = new CreatedMessage { FileName = "ax_msg_bin_2" };
		current.SetValue(null, now);
		var reply = new UploadGeneralTemplateResult { Status = UploadGeneralTemplateStatus.Success, Result = new UploadedTemplate { SubmitResponseFull = "Received", UploadedTime = DateTime.UtcNow } };

		// The reply's user state is the earlier message, while the field holds the later one.
		typeof(TemplateUploader).GetMethod("WS_Service_UploadCompletedTemplateCompleted", BindingFlags.NonPublic | BindingFlags.Static)
			.Invoke(null, new object[] { null, new UploadCompletedTemplateCompletedEventArgs(new object[] { reply }, null, false, earlier) });

		// The later message stays current and gets no SubmitResponse from a reply that belonged to
		// another message.
		Assert.Same(now, current.GetValue(null));
		Assert.Null(now.SubmitResponse);
	}
}
