using System;
using System.Xml;
using Fence.Engine.Modules;
using Fence.Engine.Tools;

namespace Fence.Engine.Entities
{
    /// <summary>
    /// A policy as exchanged with the server during synchronisation. On the wire each policy is
    /// one element with attributes only, so reading it never moves the reader:
    /// &lt;profile id="{guid}" state="New|Changed|Deleted|None" settings="..."/&gt;.
    /// settings is the filter's export of the policy and is present only for New and Changed.
    /// </summary>
    public class SynchPolicy
    {
        private Guid _id;
        private SynchPolicyState _state = SynchPolicyState.None;
        private string _settings;

        private SynchPolicy(Guid id, SynchPolicyState state, string settings)
        {
            _id = id;
            _state = state;
            _settings = settings;
        }

        /// <summary>
        /// A local policy with its current settings, read from the filter now.
        /// </summary>
        public SynchPolicy(Policy policy)
            : this(policy.Id, SynchPolicyState.None, AppData.GetFilter().ExportPolicySettings(policy.Id))
        {
        }

        public Guid Id
        {
            get { return _id; }
        }

        public SynchPolicyState State
        {
            get { return _state; }
            set { _state = value; }
        }

        /// <summary>
        /// A policy that the server had and the filter no longer has.
        /// </summary>
        public static SynchPolicy CreateDeletedPolicy(Guid id)
        {
            return new SynchPolicy(id, SynchPolicyState.Deleted, null);
        }

        /// <summary>
        /// Reads the attributes of the profile element the reader is on.
        /// </summary>
        public static SynchPolicy CreateFromReadXml(XmlReader reader)
        {
            Guid id = new Guid(reader.GetAttribute("id"));
            SynchPolicyState state = (SynchPolicyState)Enum.Parse(typeof(SynchPolicyState), reader.GetAttribute("state"));
            return new SynchPolicy(id, state, reader.GetAttribute("settings"));
        }

        /// <summary>
        /// MD5 of the settings text; equal hashes mean the policy has not changed since the last
        /// synchronisation.
        /// </summary>
        public byte[] GetHash()
        {
            return HashMaker.MakeMD5(_settings);
        }

        /// <summary>
        /// The policy's settings for Filter.ImportPolicySettings, or null when none came with it.
        /// </summary>
        public string GetSettingsAsString()
        {
            return _settings;
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement("profile");
            writer.WriteAttributeString("id", _id.ToString());
            writer.WriteAttributeString("state", _state.ToString());
            if (_state == SynchPolicyState.New || _state == SynchPolicyState.Changed)
            {
                writer.WriteAttributeString("settings", _settings);
            }
            writer.WriteEndElement();
        }
    }
}
