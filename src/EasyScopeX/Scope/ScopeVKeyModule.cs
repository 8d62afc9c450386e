/*
 * Builds the virtual front-panel key table for the connected scope and turns actions on those keys
 * into remote command strings. Init picks a key-map resource by scope type, and LoadVKey parses it
 * into VKeyDict. GetVKey hands out VKeyModel entries, each of which yields a VPanelCmdModel for a
 * push or a knob step, and ToScpi gives the text to send. Init must run before GetVKey, since
 * VKeyDict is created there.
 */
using System;
using System.Collections.Generic;

namespace EasyScopeX.Scope
{
    public class ScopeVKeyModule : ScopeBase
    {
        public bool IsInit { get; set; }

        public Dictionary<string, VKeyModel> VKeyDict { get; set; }

        public ScopeVKeyModule(SgltScope scp) : base(scp)
        {
            IsInit = false;
        }

        public void Close()
        {
            IsInit = false;
        }

        public void Init()
        {
            VKeyDict = new Dictionary<string, VKeyModel>();

            // Scope types not listed below fall back to the first branch's map.
            if (Scp.ScopeType == ScpType.SDS1000A)
            {
                LoadVKey(Properties.Resources.VirtualKeySDS1000A);
            }
            else if(Scp.ScopeType == ScpType.SDS1000X)
            {
                LoadVKey(Properties.Resources.VirtualKeySDS1000X);
            }
            else if(Scp.ScopeType == ScpType.SDS1000XE)
            {
                LoadVKey(Properties.Resources.VirtualKeySDS1000XE);
            }
            else if(Scp.ScopeType == ScpType.SDS2000X || Scp.ScopeType == ScpType.SDS2000)
            {
                LoadVKey(Properties.Resources.VirtualKeySDS2000X);
            }
            else
            {
                LoadVKey(Properties.Resources.VirtualKeySDS1000A);
            }
            IsInit = true;
        }

        private void LoadVKey(string keyMap)
        {
            VKeyDict = new Dictionary<string, VKeyModel>();

            // Each line must read name:id,type,direction with integer fields. A line without a
            // colon, or with a non-integer field, throws from Substring or int.Parse and leaves
            // IsInit false.
            var keyLines = keyMap.Split('\n');
            foreach (var keyLine in keyLines)
            {
                var colon_idx = keyLine.IndexOf(':');
                var key_name = keyLine.Substring(0, colon_idx);
                var key_models = keyLine.Substring(colon_idx + 1).Split(',');
                AddVKey(key_name, new VKeyModel()
                {
                    Id = int.Parse(key_models[0]),
                    Type = (VKeyType)int.Parse(key_models[1]),
                    Direction = int.Parse(key_models[2]),
                });
            }
        }

        /// <summary>
        /// A name that appears on several lines keeps the values of its last line.
        /// </summary>
        private VKeyModel AddVKey(string name, VKeyModel vKey)
        {
            if (VKeyDict.ContainsKey(name))
            {
                VKeyDict[name] = vKey;
            }
            else
            {
                VKeyDict.Add(name, vKey);
            }
            return vKey;
        }

        /// <summary>
        /// An unknown name gets a fresh default model (Id -1, type None), never null, and its
        /// command methods return None commands.
        /// </summary>
        public VKeyModel GetVKey(string name)
        {
            if (VKeyDict.ContainsKey(name))
            {
                return VKeyDict[name];
            }
            else
            {
                return new VKeyModel();
            }
        }
    }

    public class VKeyModel
    {
        public int Id { get; set; }

        public VKeyType Type { get; set; }

        /// <summary>
        /// -1: clockwise is decrease
        /// +1: clockwise is increase
        /// </summary>
        public int Direction { get; set; }

        public VKeyModel()
        {
            Id = -1;
            Type = VKeyType.None;
            Direction = 1;
        }

        /// <summary>
        /// Only knobs rotate; buttons and unset keys get a None command.
        /// </summary>
        public VPanelCmdModel Increase()
        {
            if(Type != VKeyType.Knob)
            {
                return new VPanelCmdModel();
            }

            return new VPanelCmdModel()
            {
                KeyId = Id,
                Step = 1,
                Type = VPanelActionType.KnobRotate
            };
        }

        public VPanelCmdModel Decrease()
        {
            if(Type != VKeyType.Knob)
            {
                return new VPanelCmdModel();
            }
            return new VPanelCmdModel()
            {
                KeyId = Id,
                Step = -1,
                Type = VPanelActionType.KnobRotate
            };
        }

        public VPanelCmdModel Push()
        {
            if(Type == VKeyType.None)
            {
                return new VPanelCmdModel();
            }
            // A button push carries Step 1 and a knob push Step 0.
            return new VPanelCmdModel()
            {
                KeyId = Id,
                Step = Type == VKeyType.Button ? 1 : 0,
                Type = Type == VKeyType.Button ? VPanelActionType.ButtonPush : VPanelActionType.KnobPush,
            };
        }
    }

    public class VPanelCmdModel
    {
        /// <summary>
        /// The key id
        /// </summary>
        public int KeyId { get; set; }

        public int Step { get; set; }

        /// <summary>
        /// 1. click/push
        /// 2. knob rotate
        /// </summary>
        public VPanelActionType Type { get; set; }

        public VPanelCmdModel()
        {
            KeyId = -1;
            Type = VPanelActionType.None;
        }

        /// <summary>
        /// None gives an empty string, so an unset key sends nothing. Button push, knob push and
        /// rotate send the key id and step, e.g. a combined Step of 2 after two turns.
        /// </summary>
        public string ToScpi()
        {
            if(Type == VPanelActionType.None)
            {
                return "";
            }

            return $"$$SY_FP {KeyId},{Step}";
        }

        /// <summary>
        /// When both commands are rotations of the same knob, adds the next command's step into
        /// this one, e.g. 1 and 1 become 2, so one command replaces two. Otherwise it returns
        /// false and leaves this unchanged, so a push is never folded into a turn.
        /// </summary>
        public bool Combine(VPanelCmdModel model)
        {
            if(KeyId == model.KeyId && Type == VPanelActionType.KnobRotate && model.Type == VPanelActionType.KnobRotate)
            {
                Step += model.Step;
                return true;
            }
            return false;
        }
    }
}
