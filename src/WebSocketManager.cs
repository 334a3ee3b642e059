using System;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace WebSocketClient
{
    /// <summary>
    /// The one socket to the exchange's live feed, shared by the whole program. Every whole text
    /// message that arrives is raised through MessageReceived.
    /// </summary>
    public class WebSocketManager
    {
        public static WebSocketManager Instance { get; } = new WebSocketManager();

        public event Action<string> MessageReceived;

        private ClientWebSocket socket;
        // A ClientWebSocket takes one send at a time, so sends wait their turn here.
        private readonly SemaphoreSlim sendLock = new SemaphoreSlim(1, 1);
        private readonly SemaphoreSlim connectLock = new SemaphoreSlim(1, 1);

        /// <summary>
        /// Connects to the socket address when the socket is not open, and starts its receive loop.
        /// </summary>
        public async Task ConnectAsync()
        {
            await connectLock.WaitAsync();
            try
            {
                if (socket != null && socket.State == WebSocketState.Open)
                {
                    return;
                }
                socket = new ClientWebSocket();
                await socket.ConnectAsync(new Uri(delta.Form1.DeltaSocketUrl), CancellationToken.None);
                ClientWebSocket current = socket;
                _ = Task.Run(() => ReceiveLoop(current));
            }
            finally
            {
                connectLock.Release();
            }
        }

        public async Task SendMessageAsync(string message)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(message);
            await sendLock.WaitAsync();
            try
            {
                await socket.SendAsync(new ArraySegment<byte>(bytes), WebSocketMessageType.Text, true, CancellationToken.None);
            }
            finally
            {
                sendLock.Release();
            }
        }

        private async Task ReceiveLoop(ClientWebSocket current)
        {
            byte[] buffer = new byte[8192];
            System.IO.MemoryStream message = new System.IO.MemoryStream();
            try
            {
                while (current.State == WebSocketState.Open)
                {
                    WebSocketReceiveResult result = await current.ReceiveAsync(new ArraySegment<byte>(buffer), CancellationToken.None);
                    if (result.MessageType == WebSocketMessageType.Close)
                    {
                        break;
                    }
                    // A message may come in several frames; it is raised once its last frame is in.
                    message.Write(buffer, 0, result.Count);
                    if (result.EndOfMessage)
                    {
                        string text = Encoding.UTF8.GetString(message.ToArray());
                        message.SetLength(0);
                        MessageReceived?.Invoke(text);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Socket closed: " + ex.Message);
            }
        }
    }
}
