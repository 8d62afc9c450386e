/*
 * Sends text commands and raw bytes to an instrument and reads replies through an NI-VISA
 * message-based session. Every text command is upper-cased and ended with a newline before it is
 * written. The overloads that take a timeout set the session timeout for that call, then call
 * ResetTimeOut to return to the default stored by SetDefaultTimeOut. Any failure from the session
 * is rethrown as SgltScpException with a fixed message. After Close the object can't be used
 * again because Session is null.
 */
using System;
using System.Linq;
using NationalInstruments.VisaNS;
using System.Threading;

namespace EasyScopeX
{
    public class ScopeVisaIO : IScopeIO
    {
        public MessageBasedSession Session { get; set; }

        public ScpProtocol Protocol { get; set; }

        private string m_address { get; set; }

        /// <summary>
        /// Timeout in milliseconds that ResetTimeOut restores; it starts at 3000 until
        /// SetDefaultTimeOut replaces it.
        /// </summary>
        private int m_defaultTimeOut = 3000;  //ms

        public ScopeVisaIO(MessageBasedSession session,string address)
        {
            Session = session;
            m_address = address;
            // Any address that contains "USB" in any letter case counts as USBTMC; every other
            // address is treated as VXI-11.
            if(address.ToUpperInvariant().Contains("USB"))
            {
                Protocol = ScpProtocol.USBTMC;
            }
            else
            {
                Protocol = ScpProtocol.VXI11;
            }
        }

        public string GetAddress() { return m_address; }

        public ScpProtocol GetProtocol() { return Protocol; }


        public void Write(string cmd)
        {
            try
            {
                // Upper-casing covers the whole string, arguments included, and the newline ends
                // the command.
                cmd = cmd.ToUpperInvariant() + "\n";
                Session.Write(cmd);
            }
            catch (Exception ex)
            {
                throw new SgltScpException("Write failed!");
            }
        }

        public void Write(string cmd,int timeout)
        {
            try
            {
                cmd = cmd.ToUpperInvariant() + "\n";
                Session.Timeout = timeout;
                try
                {
                    Session.Write(cmd);
                }
                finally
                {
                    // Restores the stored default so later calls without a timeout don't keep this
                    // one.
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
                // Bytes go out unchanged, with no case change and no added terminator, unlike
                // Write.
                Session.Write(bytes);
            }
            catch (Exception ex)
            {
                throw new SgltScpException("Write failed!");
            }
        }

        public void WriteBytes(byte[] bytes,int timeout)
        {
            try
            {
                Session.Timeout = timeout;
                try
                {
                    Session.Write(bytes);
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
                // ReadString returns the reply as one string; any exception from the session, such
                // as a timeout, becomes the fixed "Read failed!" error.
                result =  Session.ReadString();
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
                Session.Timeout = timeout;
                try
                {
                    result = Session.ReadString();
                }
                finally
                {
                    ResetTimeOut();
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
                result = Session.ReadByteArray();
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
                // Asks the session for at most length bytes.
                result = Session.ReadByteArray(length);
            }
            catch (Exception ex)
            {
                throw new SgltScpException("Read failed!");
            }
            return result;
        }

        public byte[] ReadBytes(int length,int timeout)
        {
            byte[] result = null;
            try
            {
                Session.Timeout = timeout;
                try
                {
                    result = Session.ReadByteArray(length);
                }
                finally
                {
                    ResetTimeOut();
                }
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
                // The command is written and its reply read in one try block, so a failure in
                // either step gives "Query failed!".
                cmd = cmd.ToUpperInvariant() + "\n";
                Session.Write(cmd);
                result = Session.ReadString();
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
                Session.Timeout = timeout;
                try
                {
                    Session.Write(cmd);
                    result = Session.ReadString();
                }
                finally
                {
                    ResetTimeOut();
                }
            }
            catch (Exception ex)
            {
                throw new SgltScpException("Query failed!");
            }
            return result;
        }

        /// <summary>
        /// Applies the new default at once and stores it for ResetTimeOut.
        /// </summary>
        public void SetDefaultTimeOut(int ms)
        {
            m_defaultTimeOut = ms;
            Session.Timeout = ms;
        }

        public void ResetTimeOut()
        {
            Session.Timeout = m_defaultTimeOut;
        }

        /// <summary>
        /// Blocks the calling thread; nothing in this class calls it.
        /// </summary>
        public void Delay(int ms)
        {
            Thread.Sleep(ms);
        }

        public void Close()
        {
            // Session is set to null after disposal, so any later call on this object throws
            // NullReferenceException.
            Session.Dispose();
            Session = null;
        }
    }
}
