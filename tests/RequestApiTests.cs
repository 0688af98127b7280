/*
 * Exercises RequestApi against a local HttpListener that answers exactly one request.
 * WebRequest.DefaultWebProxy is pointed at that listener, so the request lands there whatever base
 * address RequestApi uses. Serve must run before the request is sent, because it sets the proxy
 * and starts listening. Its task then hands back the Authorization header that arrived. The
 * unreachable cases point the proxy at a port on which nothing listens.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using RestSharp;
using Source;
using Xunit;

namespace Tests
{
    // The proxy setting is global, so every test that sets it stays in this one class.
    public class RequestApiTests
    {
        /// <summary>
        /// Binding to port 0 lets the system pick an unused port. Stopping the probe frees that
        /// port for the caller, and it stays free only until another process claims it.
        /// </summary>
        private static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        // Answers one request through the proxy setting and hands back its Authorization header.
        private static Task<string> Serve(int status, string body)
        {
            int port = FreePort();
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://*:" + port + "/");
            listener.Start();
            // This setting is process-wide, so every later web request in this process also goes
            // through this port.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port + "/");
            return Task.Run(() =>
            {
                // GetContext blocks until the request arrives, so the task finishes only after the
                // code under test has sent one.
                HttpListenerContext context = listener.GetContext();
                byte[] bytes = Encoding.UTF8.GetBytes(body);
                context.Response.StatusCode = status;
                context.Response.ContentType = "application/json";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
                // Stopping after one answer means each Serve call handles a single request, so a
                // second request in the same test would fail.
                listener.Stop();
                return context.Request.Headers["Authorization"];
            });
        }

        [Fact]
        public async Task Execute_reads_the_samples_with_basic_auth()
        {
            Task<string> authorization = Serve(200,
                "[{\"barcode\":\"B1\",\"working_number\":\"W-7\",\"borrowed\":true}," +
                "{\"barcode\":\"B2\",\"working_number\":\"W-8\",\"borrowed\":false}]");

            List<Sample> samples = new RequestApi("acct", "key").Execute<List<Sample>>(new RestRequest("samples"));

            Assert.Equal(2, samples.Count);
            Assert.Equal("B1", samples[0].barcode);
            Assert.Equal("W-7", samples[0].working_number);
            Assert.True(samples[0].borrowed);
            Assert.Equal("W-8", samples[1].working_number);
            Assert.False(samples[1].borrowed);
            // For "acct:key" the expected header is "Basic YWNjdDprZXk=".
            Assert.Equal("Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("acct:key")), await authorization);
        }

        [Fact]
        public void Execute_wraps_the_transport_error_when_the_service_is_unreachable()
        {
            // Nothing listens on this fresh port, so the connection is refused and RequestApi
            // meets a transport error.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + FreePort() + "/");

            ApplicationException error = Assert.Throws<ApplicationException>(
                () => new RequestApi("acct", "key").Execute<List<Sample>>(new RestRequest("samples")));

            Assert.IsType<WebException>(error.InnerException);
        }

        [Theory]
        [InlineData(200, true)]
        [InlineData(401, false)]
        public async Task ExecuteNonResult_succeeds_only_for_200(int status, bool success)
        {
            // With status 401 the body is still read, so the message matches the message from the
            // 200 case and only success differs.
            Task<string> served = Serve(status, "{\"message\":\"from the service\"}");

            ApiResponse response = new RequestApi("acct", "key").ExecuteNonResult(new RestRequest("samples", Method.POST));

            // Awaiting makes sure the listener has stopped before the next test changes the proxy.
            await served;
            Assert.Equal(success, response.success);
            Assert.Equal("from the service", response.message);
        }

        [Fact]
        public void ExecuteNonResult_fails_with_the_cause_when_the_service_is_unreachable()
        {
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + FreePort() + "/");

            ApiResponse response = new RequestApi("acct", "key").ExecuteNonResult(new RestRequest("samples", Method.POST));

            Assert.False(response.success);
            Assert.NotEmpty(response.message);
        }
    }
}
