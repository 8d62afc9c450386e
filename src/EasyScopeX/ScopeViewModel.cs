/*
 * Mutable record of one scope entry: identity strings, address, channel count, type, protocol and
 * connection state. Every member is an auto-property with no validation or behaviour.
 */
using System;
using Newtonsoft.Json;

namespace EasyScopeX
{
    public class ScopeViewModel
    {
        public string Id { get; set; }
        public DateTime CreateTime { get; set; }

        public string Address { get; set; }

        public string IDN { get; set; }

        public string ProductName { get; set; }

        public string SerialNum { get; set; }

        public string SoftwareVersion { get; set; }

        public int ChNum { get; set; }

        public ScpType ScopeType { get; set; }

        public ScpProtocol Protocol { get; set; }

        public bool IsConnected { get; set; }
    }
}
