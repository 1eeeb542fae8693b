/*
 * Keeps one TCP client connection to an IPv4 endpoint, with all I/O asynchronous and results
 * reported through events. On success, ConnectCallback stores the socket, raises ConnSucceed and
 * starts a receive loop that raises RecieveData per chunk and rearms itself. When the peer closes
 * or the connection resets, the loop closes the socket and calls Connect again. Send writes text
 * on the latest Connect's socket; SendByte writes bytes on a caller-given socket.
 */
using System;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Threading;


namespace 极耳切割
{
    class MyClient
    {
        #region 事件
        public delegate void InformationEventHandler(string strdate);
        public event InformationEventHandler Information;
        /// <summary>
        /// Listeners get the receive buffer and its count of valid bytes; the next receive refills
        /// the same array after the handler returns, so bytes to keep must be copied first.
        /// </summary>
        public delegate void RecieveDataEventHandler(byte[] byts, int num);
        public event RecieveDataEventHandler RecieveData;
        public delegate void ConnErrorHandler();
        public event ConnErrorHandler ConnError;
        public delegate void ConnSucceedHandler();
        public event ConnSucceedHandler ConnSucceed;
        #endregion
        public bool _bIsConnected = false;
        private int m_nReconectNum = 0;
        private Socket currentsocket = null;
        /// <summary>
        /// Null until the first successful connect; afterwards it holds the last connected socket,
        /// also after that socket is closed.
        /// </summary>
        public Socket CurrentSocket
        {
            get
            {
                Socket socket = null;
                if (currentsocket != null)
                {
                    socket = currentsocket;
                }

                return socket;
            }

        }
        
        /// <summary>
        /// State of the latest Connect call; Send uses its socket and replaces its buffer with the
        /// outgoing bytes.
        /// </summary>
        private Myobject myObject = null;
        private Encoding code = Encoding.ASCII;
        /// <summary>
        /// Set at the first successful connect and never cleared, which turns on the retry loop in
        /// ConnectCallback.
        /// </summary>
        private bool bSucceed = false;

        /// <summary>
        /// Per-operation state for the async calls; the 1024-byte buffer caps each receive, so a
        /// longer message reaches RecieveData in several calls.
        /// </summary>
        public class Myobject
        {
            public Socket socket = null;
            public IPEndPoint point = null;
            public byte[] byts = new byte[1024];
        }
        public void Connect(IPEndPoint point)
        {
            try
            {
                Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                myObject = new Myobject();
                myObject.socket = socket;
                myObject.point = point;

                socket.BeginConnect(point, new AsyncCallback(ConnectCallback), myObject);
            }
            catch (Exception)
            {
                ConnError();
            }
        }

        private void ConnectCallback(IAsyncResult ar)
        {
            Myobject myobject = ar.AsyncState as Myobject;
            Socket socket = myobject.socket;
            try
            {
                socket.EndConnect(ar);
                this.currentsocket = socket;
                _bIsConnected = true;

                // Receiving gets its own state object, so Send, which overwrites myObject.byts,
                // cannot replace the receive buffer.
                Myobject stateobj = new Myobject();
                stateobj.socket = socket;
                stateobj.point = myobject.point;
                socket.BeginReceive(stateobj.byts, 0, stateobj.byts.Length, 0,
                    new AsyncCallback(ReceiveCallback), stateobj);
                m_nReconectNum = 0;
                bSucceed = true;
                ConnSucceed();
            }
            catch (SocketException)
            {
                // A socket whose connect failed is not used again.
                socket.Close();
                ConnError();
                if (!_bIsConnected)
                {
                    m_nReconectNum ++;
                    // Retries happen only after at least one earlier successful connect, a second
                    // apart, each on a new socket to the same endpoint.
                    if (bSucceed)
                    {
                        // This blocks the callback's thread. Example: a first Connect that fails
                        // raises ConnError once and stops; after one success, failing reconnects
                        // raise ConnError about once a second until one succeeds.
                        Thread.Sleep(1000);
                        this.Connect(myobject.point);
                    }
                    
                }
                _bIsConnected = false;
            }
            
        }

        private void ReceiveCallback(IAsyncResult ar)
        {
            Myobject stateobj = ar.AsyncState as Myobject;
            Socket socket = stateobj.socket;

            // Only SocketException leads to a reconnect; any other exception ends this receive
            // loop with no event and no new connect.
            try
            {
                IPEndPoint point = stateobj.point;
                int len = socket.EndReceive(ar);
                if (len > 0)
                {
                    RecieveData(stateobj.byts, len);
                    socket.BeginReceive(stateobj.byts, 0, stateobj.byts.Length, 0,
                        new AsyncCallback(ReceiveCallback), stateobj);
                }
                else if (len == 0)
                {
                    // Zero bytes means the peer closed the connection, so the socket is shut down
                    // and closed and a fresh connect to the same endpoint starts.
                    _bIsConnected = false;
                    socket.Shutdown(SocketShutdown.Both);
                    socket.Disconnect(true);
                    socket.Close();
                    this.Connect(point);
                }
            }
            catch (SocketException)
            {
                // A reset or failed connection is closed and built again like one the peer closed.
                _bIsConnected = false;
                socket.Close();
                ConnError();
                this.Connect(stateobj.point);
            }
            catch (Exception)
            {

            }
            
    }

        public void Send(string str)
        {
            try
            {
                // Before any Connect myObject is null; the exception is caught and its message
                // goes to Information. Non-ASCII characters are encoded as '?'.
                myObject.byts = Encoding.ASCII.GetBytes(str);
                myObject.socket.BeginSend(myObject.byts, 0, myObject.byts.Length, 0, new AsyncCallback(SendCallback), myObject);
            }
            catch (Exception ex)
            {
                Information(ex.Message);
            }
        }

        public void SendByte(Socket socket, byte[] Bytes2Send)//哪个链接发送数据，发送什么数据
        {
            try
            {
                // A fresh state object per call keeps overlapping sends from sharing a buffer.
                Myobject obj = new Myobject();//建个对象
                obj.socket = socket;//给对象的socket赋值为当前发送或接收数值的socket
                obj.byts = Bytes2Send;

                socket.BeginSend(obj.byts, 0, obj.byts.Length, 0, new AsyncCallback(SendCallback), obj);
            }
            catch (Exception ex)
            {
                Information(ex.Message);
            }
        }

        private void SendCallback(IAsyncResult ar)
        {
            Myobject myobject = ar.AsyncState as Myobject;
            Socket socket = myobject.socket;
            try
            {
                socket.EndSend(ar);
            }
            catch (Exception ex)
            {
                // A send that fails after it was queued, also on a socket closed meanwhile, is
                // reported like one that fails at once; no listener, no report.
                if (Information != null)
                {
                    Information(ex.Message);
                }
            }
        }

        public bool Disconnect()
        {
            try
            {
                // Waits up to one second for unsent data. Returns false when no connect ever
                // succeeded, as currentsocket is then null, or when Close throws.
                currentsocket.Close(1000);
                _bIsConnected = false;
                return true;
            }
            catch 
            {
                return false;
            }
            
        }


    }


}
