/*
 * Carries the list of player manifest strings used for player registration, with copying and a
 * binary wire form. CopyTo gives the target its own array holding the same strings. Serialize
 * writes a presence byte, an int, the count, and then each element behind its own presence byte,
 * and Deserialize reads them back in that order.
 */
namespace Microsoft.Robotics.RalvaVex.SumoReferee.Proxy
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using W3C.Soap;
    using System.Xml.Serialization;
    using Microsoft.Dss.Core;
    using Microsoft.Dss.Core.Attributes;

    /// <summary>
    /// RegisterPlayersRequest
    /// </summary>
    [XmlRoot(Namespace="http://www.robochamps.com/referee/2009/04/sumo.html", ElementName="RegisterPlayersRequest")]
    [DataContract(Namespace="http://www.robochamps.com/referee/2009/04/sumo.html")]
    public class RegisterPlayersRequest : IDssSerializable, ICloneable
    {
        
        public RegisterPlayersRequest()
        {
        }
        
        /// <summary>
        /// Keeps the passed array itself, so later changes to that array show up in this request.
        /// </summary>
        public RegisterPlayersRequest(string[] playerManifests)
        {
            this._PlayerManifests = playerManifests;
        }
        
        /// <summary>
        /// May contain null entries; they survive both copying and serialization.
        /// </summary>
        private string[] _PlayerManifests;
        [DataMemberConstructor(Order=1)]
        [DataMember(Order=-1)]
        public string[] PlayerManifests
        {
            get
            {
                return _PlayerManifests;
            }
            set
            {
                _PlayerManifests = value;
            }
        }
        
        /// <summary>
        /// Copies the contents of the current object instance to the target object instance.
        /// </summary>
        /// <param name="target">The target object instance.</param>
        public virtual void CopyTo(IDssSerializable target)
        {
            RegisterPlayersRequest targetTyped = (RegisterPlayersRequest)target;
            {
                
                if (_PlayerManifests != null)
                {
                    int count = _PlayerManifests.Length;
                    string[] newArray = new string[count];
                    // Array.CopyTo copies references into the new array; the strings are
                    // immutable, so the target can change its array without affecting this one.
                    _PlayerManifests.CopyTo(newArray, 0);
                    targetTyped._PlayerManifests = newArray;
                }
            }
        }
        
        /// <summary>
        /// Clones the current instance.
        /// </summary>
        /// <returns>Cloned copy of the current instance.</returns>
        public virtual object Clone()
        {
            RegisterPlayersRequest newInstance = new RegisterPlayersRequest();
            CopyTo(newInstance);
            return newInstance;
        }
        
        /// <summary>
        /// Serializes the current instance to a writer
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            if ((_PlayerManifests == null))
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                // The reader stores this int in stateVersion before it reads the count.
                writer.Write(1);
                writer.Write(_PlayerManifests.Length);
                for (int ii = 0; ii < _PlayerManifests.Length; ii++)
                {
                    // Example: {"a", null} writes byte 1, ints 1 and 2, then byte 1 with "a"
                    // length-prefixed, then byte 0.
                    if ((_PlayerManifests[ii] == null))
                    {
                        writer.Write((byte)0);
                    }
                    else
                    {
                        writer.Write((byte)1);
                        writer.Write(_PlayerManifests[ii]);
                    }
                }
            }
        }
        
        /// <summary>
        /// Deserializes the current instance from a reader
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            if ((reader.ReadByte() != 0))
            {
                int stateVersion = reader.ReadInt32();
                int _PlayerManifestsSize = reader.ReadInt32();
                _PlayerManifests = new string[_PlayerManifestsSize];
                for (int ii = 0; (ii < _PlayerManifestsSize); ii++)
                {
                    // A 0 flag leaves that entry null in the new array.
                    if ((reader.ReadByte() != 0))
                    {
                        _PlayerManifests[ii] = reader.ReadString();
                    }
                }
            }
            return this;
        }
    }
}
