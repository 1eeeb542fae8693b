/*
 * Runs MyClient against a loopback TcpListener through one sequence: connect, receive and send,
 * then reconnect after an orderly close and after a reset. The client must also retry while the
 * listener is stopped and stay down after an explicit disconnect. The events fire off the test
 * thread, so they are counted with Interlocked and signalled through AutoResetEvents.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;
using 极耳切割;

namespace Tests
{
    public class MyClientTests
    {
        [Fact]
        public void ConnectsReceivesSendsReconnectsAndDisconnects()
        {
            // Port 0 lets the system pick a free port, and point keeps it so the listener can be
            // rebound later.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            IPEndPoint point = (IPEndPoint)listener.LocalEndpoint;
            MyClient client = new MyClient();
            int connects = 0;
            string received = null;
            AutoResetEvent connected = new AutoResetEvent(false);
            AutoResetEvent gotData = new AutoResetEvent(false);
            client.ConnSucceed += () => { Interlocked.Increment(ref connects); connected.Set(); };
            int errors = 0;
            client.ConnError += () => Interlocked.Increment(ref errors);
            client.RecieveData += (byts, num) => { received = Encoding.ASCII.GetString(byts, 0, num); gotData.Set(); };

            client.Connect(point);
            Socket peer = listener.AcceptSocket();
            Assert.True(connected.WaitOne(5000));
            Assert.True(client._bIsConnected);

            peer.Send(Encoding.ASCII.GetBytes("ping"));
            Assert.True(gotData.WaitOne(5000));
            Assert.Equal("ping", received);

            client.Send("text");
            Assert.Equal("text", Receive(peer, 4));
            client.SendByte(client.CurrentSocket, new byte[] { 1, 2, 3 });
            Assert.Equal("\u0001\u0002\u0003", Receive(peer, 3));

            // The peer closes: the client reconnects to the same endpoint on a new socket.
            peer.Shutdown(SocketShutdown.Both);
            peer.Close();
            Socket peer2 = listener.AcceptSocket();
            Assert.True(connected.WaitOne(5000));
            // A second ConnSucceed shows the client built a new connection instead of staying on
            // the closed one.
            Assert.Equal(2, connects);
            client.Send("again");
            Assert.Equal("again", Receive(peer2, 5));

            // A reset connection is reported and built again too.
            peer2.LingerState = new LingerOption(true, 0);
            // A zero-second linger makes Close reset the connection instead of closing it in
            // order, which the client must report once through ConnError.
            peer2.Close();
            peer2 = listener.AcceptSocket();
            Assert.True(connected.WaitOne(5000));
            Assert.Equal(1, errors);

            // While the server is down the client retries once a second, until it is back.
            listener.Stop();
            peer2.Close();
            Thread.Sleep(2500);
            // errors already holds 1 from the reset, and the range leaves room for timing around
            // the one-second retries.
            Assert.InRange(errors, 2, 5);
            listener = new TcpListener(point);
            // ReuseAddress lets the new listener take the same endpoint, which is where the client
            // keeps retrying.
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Start();
            peer2 = listener.AcceptSocket();
            Assert.True(connected.WaitOne(5000));
            client.Send("back");
            Assert.Equal("back", Receive(peer2, 4));

            Assert.True(client.Disconnect());
            Assert.False(client._bIsConnected);
            // Receive returning 0 means the client closed the connection in order.
            Assert.Equal(0, peer2.Receive(new byte[8]));
            Thread.Sleep(300);
            // No pending connection after a pause shows that Disconnect also stops the reconnect
            // loop.
            Assert.False(listener.Pending());
            listener.Stop();
        }

        private static string Receive(Socket socket, int count)
        {
            // TCP may deliver fewer bytes than asked, so the loop reads until count bytes arrive.
            // The timeout makes a missing send fail the test instead of blocking it.
            socket.ReceiveTimeout = 5000;
            byte[] buffer = new byte[count];
            int read = 0;
            while (read < count)
            {
                read += socket.Receive(buffer, read, count - read, SocketFlags.None);
            }
            return Encoding.ASCII.GetString(buffer);
        }
    }
}
