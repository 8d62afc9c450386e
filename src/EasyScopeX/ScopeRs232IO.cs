/*
 * Implements the same command interface over a serial port. Text commands are upper-cased and
 * ended with a newline, as on the VISA path, but replies are collected with ReadExisting, which
 * returns whatever is already buffered without waiting. Fixed sleeps therefore stand in for
 * waiting on the reply: 400 ms after Write(string), 500 ms between the write and read of a query,
 * and 500 ms after every chunk in the byte readers. Timeout overloads set ReadTimeout or
 * WriteTimeout for the call, and ResetTimeOut puts both back to the stored default. Failures and
 * empty replies surface as SgltScpException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.Ports;
using System.Threading;

namespace EasyScopeX
{
    public class ScopeRs232IO : IScopeIO
    {
        public SerialPort Session { get; set; }

        public ScpProtocol Protocol { get; set; }

        /// <summary>
        /// Default in milliseconds for both ReadTimeout and WriteTimeout. The constructor doesn't
        /// apply it, so the port keeps its own timeouts until SetDefaultTimeOut or ResetTimeOut
        /// runs.
        /// </summary>
        private int m_defaultTimeOut = 5000;  //ms

        private string m_address;

        public ScopeRs232IO(SerialPort session, string address)
        {
            Session = session;
            m_address = address;            
        }

        public void SetDefaultTimeOut(int ms)
        {
            // Stores the new default and applies it to both directions at once.
            m_defaultTimeOut = ms;
            Session.ReadTimeout = m_defaultTimeOut;
            Session.WriteTimeout = m_defaultTimeOut;
        }

        public void ResetTimeOut()
        {
            Session.ReadTimeout = m_defaultTimeOut;
            Session.WriteTimeout = m_defaultTimeOut;
        }

        public void Delay(int i)
        {
            // Blocks the calling thread; Write, Query and the byte readers all call this for their
            // fixed pauses.
            Thread.Sleep(i);
        }

        public string GetAddress() { return m_address; }

        /// <summary>
        /// Always RS232, whatever the address.
        /// </summary>
        public ScpProtocol GetProtocol() { return ScpProtocol.RS232; }


        public void Write(string cmd)
        {
            try
            {
                cmd = cmd.ToUpperInvariant() + "\n";
                Session.Write(cmd);
                // Pauses 400 ms after every plain write; the overload with a timeout doesn't
                // pause.
                this.Delay(400);
            }
            catch (Exception ex)
            {
                throw new SgltScpException("Write failed!");
            }
        }

        public void Write(string cmd, int timeout)
        {
            try
            {
                cmd = cmd.ToUpperInvariant() + "\n";
                Session.WriteTimeout = timeout;
                try
                {
                    Session.Write(cmd);
                }
                finally
                {
                    ResetTimeOut();
                }
            }
            catch (Exception ex)
            {
                throw new SgltScpException("Write failed!");
            }
        }

        public void WriteBytes(byte[] bytes)
        {
            try
            {
                Session.Write(bytes, 0, bytes.Length);
            }
            catch (Exception ex)
            {
                throw new SgltScpException("Write failed!");
            }
        }

        public void WriteBytes(byte[] bytes, int timeout)
        {
            try
            {
                Session.WriteTimeout = timeout;
                try
                {
                    Session.Write(bytes, 0, bytes.Length);
                }
                finally
                {
                    ResetTimeOut();
                }
            }
            catch (Exception ex)
            {
                throw new SgltScpException("Write failed!");
            }
        }

        public string Read()
        {
            string result = "";
            try
            {
                // ReadExisting doesn't block, so an empty string means nothing has arrived yet.
                // That case is treated as a failure, and any exception, including the one thrown
                // here, leaves as "Read failed!".
                result = Session.ReadExisting();
                if (result == "")
                {
                    throw new SgltScpException("Read failed!");
                }
            }
            catch (Exception ex)
            {
                throw new SgltScpException("Read failed!");
            }
            return result;
        }

        public string Read(int timeout)
        {
            string result = "";
            try
            {
                Session.ReadTimeout = timeout;
                result = Session.ReadExisting();
                ResetTimeOut();
                if (result == "")
                {
                    throw new SgltScpException("Read failed!");
                }
            }
            catch (Exception ex)
            {
                throw new SgltScpException("Read failed!");
            }
            return result;
        }

        public byte[] ReadBytes()
        {
            byte[] result = null;
            try
            {
                var ms = new List<byte[]>();
                // Drains the receive buffer chunk by chunk. Each pass reads what BytesToRead
                // reports and then sleeps 500 ms so more can arrive; the loop ends on the first
                // check that finds nothing pending. Example: 4096 bytes, then 1200, then none
                // gives one 5296-byte array after about 1 s of sleeping.
                for (var len = Session.BytesToRead; len > 0; len = Session.BytesToRead)
                {
                    var b = new byte[len];
                    Session.Read(b, 0, len);
                    ms.Add(b);
                    Delay(500);
                }
                // If nothing is buffered when the method is called, the result is an empty array
                // rather than an exception.
                result = new byte[ms.Sum(b => b.Length)];
                var offset = 0;
                foreach (var b in ms)
                {
                    b.CopyTo(result, offset);
                    offset += b.Length;
                }
            }
            catch (Exception ex)
            {
                throw new SgltScpException("Read failed!");
            }
            return result;
        }

        public byte[] ReadBytes(int length)
        {
            byte[] result = null;
            try
            {
                var ms = new List<byte[]>();
                for (var len = Session.BytesToRead;len>0;len = Session.BytesToRead)
                {
                    var b = new byte[len];
                    Session.Read(b, 0, len);
                    ms.Add(b);
                    Delay(500);
                }
                result = new byte[ms.Sum(b => b.Length)];
                var offset = 0;
                foreach (var b in ms)
                {
                    b.CopyTo(result, offset);
                    offset += b.Length;
                }
            }
            catch (Exception ex)
            {
                throw new SgltScpException("Read failed!");
            }
            return result;
        }

        public byte[] ReadBytes(int length, int timeout)
        {
            byte[] result = null;
            try
            {
                // The loop reads only what BytesToRead already reports, so each Read call finds
                // data waiting.
                Session.ReadTimeout = timeout;
                var ms = new List<byte[]>();
                for (var len = Session.BytesToRead; len > 0; len = Session.BytesToRead)
                {
                    var b = new byte[len];
                    Session.Read(b, 0, len);
                    ms.Add(b);
                    Delay(500);
                }
                result = new byte[ms.Sum(b => b.Length)];
                var offset = 0;
                foreach (var b in ms)
                {
                    b.CopyTo(result, offset);
                    offset += b.Length;
                }
                ResetTimeOut();
            }
            catch (Exception ex)
            {
                throw new SgltScpException("Read failed!");
            }
            return result;
        }

        public string Query(string cmd)
        {
            string result = "";
            try
            {
                cmd = cmd.ToUpperInvariant() + "\n";
                Session.Write(cmd);
                // Only what has come in during the 500 ms pause is returned; later parts of a
                // slower or longer reply stay buffered for the next read.
                this.Delay(500);
                result = Session.ReadExisting();
                // An empty reply becomes an exception, which the catch below turns into "Query
                // failed!".
                if(result == "")
                {
                    throw new SgltScpException("Query failed!");
                }
            }
            catch (Exception ex)
            {
                throw new SgltScpException("Query failed!");
            }
            return result;
        }

        public string Query(string cmd, int timeout)
        {
            string result = "";
            try
            {
                cmd = cmd.ToUpperInvariant() + "\n";
                // Both timeouts are set because the query writes and then reads; ResetTimeOut
                // returns both to the default.
                Session.WriteTimeout = timeout;
                Session.ReadTimeout = timeout;
                try
                {
                    Session.Write(cmd);
                    this.Delay(500);
                    result = Session.ReadExisting();
                }
                finally
                {
                    ResetTimeOut();
                }
                if (result == "")
                {
                    throw new SgltScpException("Query failed!");
                }
            }
            catch (Exception ex)
            {
                throw new SgltScpException("Query failed!");
            }
            return result;
        }

        public void Close()
        {
            // Closes the port and drops the reference, so later calls on this object throw
            // NullReferenceException.
            Session.Close();
            Session = null;
        }
    }
}
