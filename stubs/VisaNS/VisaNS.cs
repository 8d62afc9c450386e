/*
 * Stands in for the NI-VISA .NET API (NationalInstruments.VisaNS): only the members EasyScopeX
 * calls. A resource is reached over TCP instead of USBTMC or VXI-11. Settings are environment
 * variables, read at each call:
 *   VISA_RESOURCES   "resource=host:port;resource=host:port" - the resources FindResources knows
 *                    and where each one connects.
 *   VISA_TCPIP_PORT  the port a TCPIP resource that isn't listed connects to, at its own IP
 *                    (for example "TCPIP0::127.0.0.1::inst0::INSTR").
 * Each message in either direction is a 4-byte little-endian length and then the payload, so a
 * message passes whole and may hold any byte (it stands for a VISA transfer ended by END).
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;

namespace NationalInstruments.VisaNS
{
    public enum AccessModes
    {
        NoLock = 0
    }

    public enum AttributeType
    {
        ModelName
    }

    /// <summary>
    /// Thrown for a resource that can't be found or opened, a failed transfer and a read timeout.
    /// </summary>
    public class VisaException : Exception
    {
        public VisaException(string message) : base(message) { }
    }

    public class ResourceManager
    {
        private static ResourceManager m_local = new ResourceManager();

        public static ResourceManager GetLocalManager()
        {
            return m_local;
        }

        /// <summary>
        /// The listed resources whose names match the expression: '?' is one character, '*' any
        /// run, and letter case is ignored. No match gives an empty array.
        /// </summary>
        public string[] FindResources(string expression)
        {
            var pattern = "^" + Regex.Escape(expression).Replace("\\?", ".").Replace("\\*", ".*") + "$";
            return GetListedResources().Keys
                .Where(name => Regex.IsMatch(name, pattern, RegexOptions.IgnoreCase))
                .ToArray();
        }

        public Session Open(string resourceName)
        {
            return Open(resourceName, AccessModes.NoLock, 2000);
        }

        public Session Open(string resourceName, AccessModes accessMode, int openTimeout)
        {
            string endpoint;
            var listed = GetListedResources();
            var key = listed.Keys.FirstOrDefault(k => string.Equals(k, resourceName, StringComparison.OrdinalIgnoreCase));
            if (key != null)
            {
                endpoint = listed[key];
            }
            else
            {
                // A TCPIP resource that isn't listed connects to its own host at VISA_TCPIP_PORT.
                var match = Regex.Match(resourceName, "^TCPIP[0-9]*::([^:]+)::", RegexOptions.IgnoreCase);
                var port = Environment.GetEnvironmentVariable("VISA_TCPIP_PORT");
                if (!match.Success || string.IsNullOrEmpty(port))
                {
                    throw new VisaException("Resource not found: " + resourceName);
                }
                endpoint = match.Groups[1].Value + ":" + port;
            }

            var colon = endpoint.LastIndexOf(':');
            var client = new TcpClient();
            try
            {
                var connect = client.BeginConnect(endpoint.Substring(0, colon), int.Parse(endpoint.Substring(colon + 1)), null, null);
                if (!connect.AsyncWaitHandle.WaitOne(openTimeout))
                {
                    throw new VisaException("Open timed out: " + resourceName);
                }
                client.EndConnect(connect);
            }
            catch (Exception ex)
            {
                client.Close();
                throw ex as VisaException ?? new VisaException("Open failed: " + resourceName + ": " + ex.Message);
            }
            client.NoDelay = true;
            return new MessageBasedSession(resourceName, client);
        }

        /// <summary>
        /// VISA_RESOURCES as resource name -> "host:port".
        /// </summary>
        private static Dictionary<string, string> GetListedResources()
        {
            var result = new Dictionary<string, string>();
            var setting = Environment.GetEnvironmentVariable("VISA_RESOURCES") ?? "";
            foreach (var item in setting.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var eq = item.LastIndexOf('=');
                if (eq > 0)
                {
                    result[item.Substring(0, eq).Trim()] = item.Substring(eq + 1).Trim();
                }
            }
            return result;
        }
    }

    public class Session : IDisposable
    {
        private TcpClient m_client;

        private NetworkStream m_stream;

        /// <summary>
        /// The part of the last message that a count-limited read left for the next read.
        /// </summary>
        private byte[] m_pending;

        public string ResourceName { get; private set; }

        /// <summary>
        /// Read timeout in milliseconds.
        /// </summary>
        public int Timeout { get; set; }

        internal Session(string resourceName, TcpClient client)
        {
            ResourceName = resourceName;
            m_client = client;
            m_stream = client.GetStream();
            Timeout = 2000;
        }

        /// <summary>
        /// ModelName is asked of the instrument: "*IDN?" gives "maker,model,serial,firmware" and
        /// the second field is the model.
        /// </summary>
        public string GetAttributeString(AttributeType attribute)
        {
            SendMessage(Encoding.ASCII.GetBytes("*IDN?\n"));
            var fields = Encoding.ASCII.GetString(ReceiveMessage(int.MaxValue)).Split(',');
            return fields.Length > 1 ? fields[1].Trim() : "";
        }

        protected void SendMessage(byte[] payload)
        {
            try
            {
                var frame = new byte[4 + payload.Length];
                BitConverter.GetBytes(payload.Length).CopyTo(frame, 0);
                payload.CopyTo(frame, 4);
                m_stream.Write(frame, 0, frame.Length);
            }
            catch (Exception ex)
            {
                throw new VisaException("Write failed: " + ex.Message);
            }
        }

        /// <summary>
        /// One message, or its first count bytes (the rest is returned by the next read). Throws
        /// when nothing arrives within Timeout.
        /// </summary>
        protected byte[] ReceiveMessage(int count)
        {
            byte[] message = m_pending;
            m_pending = null;
            if (message == null)
            {
                try
                {
                    if (!m_client.Client.Poll(Math.Max(Timeout, 1) * 1000, SelectMode.SelectRead))
                    {
                        throw new VisaException("Timeout expired before operation completed.");
                    }
                    m_client.ReceiveTimeout = Math.Max(Timeout, 1);
                    var length = BitConverter.ToInt32(ReadExactly(4), 0);
                    message = ReadExactly(length);
                }
                catch (VisaException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    throw new VisaException("Read failed: " + ex.Message);
                }
            }
            if (message.Length > count)
            {
                m_pending = message.Skip(count).ToArray();
                message = message.Take(count).ToArray();
            }
            return message;
        }

        private byte[] ReadExactly(int length)
        {
            var buffer = new byte[length];
            for (int done = 0; done < length;)
            {
                int n = m_stream.Read(buffer, done, length - done);
                if (n <= 0)
                {
                    throw new IOException("Connection closed.");
                }
                done += n;
            }
            return buffer;
        }

        public void Dispose()
        {
            m_client.Close();
        }
    }

    public class MessageBasedSession : Session
    {
        internal MessageBasedSession(string resourceName, TcpClient client) : base(resourceName, client) { }

        public void Write(string data)
        {
            // Latin-1 keeps one byte per character for any text.
            SendMessage(Encoding.GetEncoding(28591).GetBytes(data));
        }

        public void Write(byte[] data)
        {
            SendMessage(data);
        }

        public string ReadString()
        {
            return Encoding.GetEncoding(28591).GetString(ReceiveMessage(int.MaxValue));
        }

        public byte[] ReadByteArray()
        {
            return ReceiveMessage(int.MaxValue);
        }

        public byte[] ReadByteArray(int count)
        {
            return ReceiveMessage(count);
        }
    }
}
