/*
 * Drives the FidelioClientService singleton against a loopback TCP listener on the port it
 * connects to. The tests check that log messages reach the server in order and that messages
 * logged offline are queued, the latest fifty of them, and sent on connect. They also check that
 * an unknown server command is answered with an error and that the connect, fail and disconnect
 * events are raised. LogServer accepts one client at a time and queues each non-KeepAlive command
 * it receives. WithServer and the finally blocks close the client so the shared singleton ends
 * each test disconnected.
 */
using System;
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using FidelioRemote;
using FidelioRemote.Commands;
using FidelioRemoteClient;
using Xunit;

namespace Client.Tests
{
    public class RemoteLogTests
    {
        // The port FidelioClientService connects to.
        const int Port = 45489;
        /// <summary>
        /// Upper bound for every network wait, so a broken test fails instead of hanging.
        /// </summary>
        static readonly TimeSpan Wait = TimeSpan.FromSeconds(5);

        static FidelioClientService Service
        {
            get { return FidelioClientService.Instance; }
        }

        /// <summary>A log server on 127.0.0.1 that collects what the client it accepted sends.</summary>
        sealed class LogServer : IDisposable
        {
            /// <summary>
            /// Listens on loopback only; the constructor starts it, so the port is open before the
            /// client is told to connect.
            /// </summary>
            readonly TcpListener listener = new TcpListener(IPAddress.Loopback, Port);
            /// <summary>
            /// Filled by the channel's CommandReceived handler and drained by Next, which blocks
            /// for up to Wait.
            /// </summary>
            readonly BlockingCollection<string> received = new BlockingCollection<string>();
            /// <summary>
            /// Public so a test can send commands to the client or drop the connection itself.
            /// </summary>
            public CommunicationChannel Channel;

            public LogServer()
            {
                listener.Start();
            }

            public void Accept()
            {
                var accept = listener.AcceptTcpClientAsync();
                Assert.True(accept.Wait(Wait), "the client did not connect");
                // A previous channel is disposed first, so an accept after a reconnect replaces
                // it.
                if (Channel != null)
                    Channel.Dispose();
                Channel = new CommunicationChannel(accept.Result);
                Channel.CommandReceived += (sender, e) =>
                {
                    // KeepAlive is skipped so Next returns only what the test logged; parameters
                    // are joined with '|'.
                    if (e.Command != "KeepAlive")
                        received.Add(e.Command + " " + string.Join("|", e.Parameters));
                };
                Channel.Connect();
            }

            /// <summary>The next command received, as "Command parameters".</summary>
            public string Next()
            {
                string command;
                Assert.True(received.TryTake(out command, Wait), "no command arrived");
                return command;
            }

            public void Dispose()
            {
                if (Channel != null)
                    Channel.Dispose();
                listener.Stop();
            }
        }

        /// <summary>
        /// Connects once the last attempt has ended: its callback clears TryConnect only after it
        /// has raised its events, and would drop an attempt started before that.
        /// </summary>
        static void Connect(string host)
        {
            // SpinUntil returns false if TryConnect is still set when Wait runs out, which fails
            // the test.
            Assert.True(SpinWait.SpinUntil(() => !Service.TryConnect, Wait), "the last connect attempt did not end");
            Service.Connect(host);
        }

        /// <summary>Runs the job against a new log server, then closes the client.</summary>
        static void WithServer(Action<LogServer> job)
        {
            using (var server = new LogServer())
            {
                try
                {
                    job(server);
                }
                finally
                {
                    // Runs even when the job fails, so the singleton is not left connected for the
                    // next test.
                    Service.Close();
                }
            }
        }

        [Fact]
        public void MessagesArriveInOrderThoseSentOfflineFirst()
        {
            WithServer(server =>
            {
                // Logged before any connection, so it is queued and must be the first command the
                // server sees.
                Service.Echo("sent offline");
                Connect("localhost");
                server.Accept();
                Assert.Equal("Echo sent offline", server.Next());

                Service.Echo("e");
                // Echo, Warning and Error each arrive as a command of that name, in the order they
                // were logged.
                Service.Warning("w");
                Service.Error("x");
                Assert.Equal("Echo e", server.Next());
                Assert.Equal("Warning w", server.Next());
                Assert.Equal("Error x", server.Next());
            });
        }

        [Fact]
        public void OfflineQueueKeepsTheLatestFifty()
        {
            // Logs 51 messages, m0 to m50, while offline. The queue keeps the latest fifty, so m0
            // is dropped and m1 to m50 arrive in order, then a message logged after connecting.
            for (int i = 0; i <= 50; i++)
                Service.Echo("m" + i);

            WithServer(server =>
            {
                Connect("127.0.0.1");
                server.Accept();
                for (int i = 1; i <= 50; i++)
                    Assert.Equal("Echo m" + i, server.Next());
                Service.Echo("last");
                Assert.Equal("Echo last", server.Next());
            });
        }

        [Fact]
        public void UnknownCommandFromTheServerComesBackAsError()
        {
            WithServer(server =>
            {
                Connect("127.0.0.1");
                server.Accept();
                // Send returning true only shows the command was sent; the client answers the
                // unknown command with an Error naming it.
                Assert.True(server.Channel.Send("Reboot", new[] { "now" }));
                Assert.Equal("Error Reboot is not a valid command", server.Next());
            });
        }

        [Fact]
        public void ConnectFailsOnAClosedPortAndDisconnectsOnCloseOrWhenTheServerGoes()
        {
            var failed = new ManualResetEventSlim();
            var connected = new AutoResetEvent(false);
            var disconnected = new AutoResetEvent(false);
            string failedEndpoint = null;
            EndpointEventHandler onFailed = (sender, e) => { failedEndpoint = e.Endpoint; failed.Set(); };
            EndpointEventHandler onConnected = (sender, e) => connected.Set();
            EndpointEventHandler onDisconnected = (sender, e) => disconnected.Set();
            Service.ConnectFailed += onFailed;
            Service.Connected += onConnected;
            Service.Disconnected += onDisconnected;
            try
            {
                // nothing listens on the port
                Connect("127.0.0.1");
                Assert.True(failed.Wait(Wait), "ConnectFailed was not raised");
                // The failure event carries the endpoint as host:port.
                Assert.Equal("127.0.0.1:" + Port, failedEndpoint);

                using (var server = new LogServer())
                {
                    Connect("127.0.0.1");
                    server.Accept();
                    Assert.True(connected.WaitOne(Wait), "Connected was not raised");
                    Service.Close();
                    // A zero timeout is enough here because Close has already raised Disconnected
                    // by the time it returns.
                    Assert.True(disconnected.WaitOne(0), "Close did not raise Disconnected");

                    Connect("127.0.0.1");
                    server.Accept();
                    Assert.True(connected.WaitOne(Wait), "Connected was not raised");
                    // Disposing the server side simulates a lost server, which the client must
                    // notice within Wait.
                    server.Channel.Dispose();
                    Assert.True(disconnected.WaitOne(Wait), "a lost server did not raise Disconnected");
                }
            }
            finally
            {
                // Handlers are removed because the service is a singleton shared by all tests.
                Service.ConnectFailed -= onFailed;
                Service.Connected -= onConnected;
                Service.Disconnected -= onDisconnected;
                Service.Close();
            }
        }
    }
}
