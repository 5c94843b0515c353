/*
 * Holds the details of one player: name, ApiKey, ICUser, picture bytes, service and slot number.
 * The five-argument constructor sets every field except Slot, matching the DataMemberConstructor
 * orders 1 to 5. CopyTo copies strings by reference and copies the picture into a new array, and
 * Clone applies it to a blank instance. Serialize writes each reference field behind a presence
 * byte and writes Slot last, and Deserialize must read the same sequence.
 */
namespace Microsoft.Robotics.RalvaVex.SumoReferee.Proxy
{
    using System;
    using System.IO;
    using W3C.Soap;
    using System.Xml.Serialization;
    using Microsoft.Dss.Core;
    using Microsoft.Dss.Core.Attributes;

    /// <summary>
    /// PlayerInformation
    /// </summary>
    [XmlRoot(Namespace="http://www.robochamps.com/referee/2009/04/sumo.html", ElementName="PlayerInformation")]
    [DataContract(Namespace="http://www.robochamps.com/referee/2009/04/sumo.html")]
    public class PlayerInformation : IDssSerializable, ICloneable
    {
        
        public PlayerInformation()
        {
        }
        
        /// <summary>
        /// Stores the arguments as given, including the picture array itself rather than a copy;
        /// Slot stays 0.
        /// </summary>
        public PlayerInformation(string name, string apiKey, string iCUser, byte[] picture, string service)
        {
            this._Name = name;
            this._ApiKey = apiKey;
            this._ICUser = iCUser;
            this._Picture = picture;
            this._Service = service;
        }
        
        private string _Name;
        [DataMember(Order=-1)]
        [DataMemberConstructor(Order=1)]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }
        
        private string _ApiKey;
        [DataMemberConstructor(Order=2)]
        [DataMember(Order=-1)]
        public string ApiKey
        {
            get
            {
                return _ApiKey;
            }
            set
            {
                _ApiKey = value;
            }
        }
        
        private string _ICUser;
        [DataMemberConstructor(Order=3)]
        [DataMember(Order=-1)]
        public string ICUser
        {
            get
            {
                return _ICUser;
            }
            set
            {
                _ICUser = value;
            }
        }
        
        /// <summary>
        /// Raw bytes; on the wire they follow their length.
        /// </summary>
        private byte[] _Picture;
        [DataMemberConstructor(Order=4)]
        [DataMember(Order=-1)]
        public byte[] Picture
        {
            get
            {
                return _Picture;
            }
            set
            {
                _Picture = value;
            }
        }
        
        private string _Service;
        [DataMemberConstructor(Order=5)]
        [DataMember(Order=-1)]
        public string Service
        {
            get
            {
                return _Service;
            }
            set
            {
                _Service = value;
            }
        }
        
        /// <summary>
        /// Not a constructor parameter, so it is set only through the property, CopyTo or
        /// Deserialize.
        /// </summary>
        private int _Slot;
        [DataMember(Order=-1)]
        public int Slot
        {
            get
            {
                return _Slot;
            }
            set
            {
                _Slot = value;
            }
        }
        
        /// <summary>
        /// Copies the contents of the current object instance to the target object instance.
        /// </summary>
        /// <param name="target">The target object instance.</param>
        public virtual void CopyTo(IDssSerializable target)
        {
            PlayerInformation targetTyped = (PlayerInformation)target;
            // Strings are immutable, so sharing the references between copies is enough.
            targetTyped._Name = _Name;
            targetTyped._ApiKey = _ApiKey;
            targetTyped._ICUser = _ICUser;
            {
                
                if ((_Picture != null))
                {
                    int count = _Picture.Length;
                    byte[] newArray = new byte[count];
                    // For a byte array ByteLength equals the element count, so every byte goes
                    // into the separate array.
                    System.Buffer.BlockCopy(_Picture, 0, newArray, 0, System.Buffer.ByteLength(_Picture));
                    targetTyped._Picture = newArray;
                }
            }
            targetTyped._Service = _Service;
            targetTyped._Slot = _Slot;
        }
        
        /// <summary>
        /// Clones the current instance.
        /// </summary>
        /// <returns>Cloned copy of the current instance.</returns>
        public virtual object Clone()
        {
            PlayerInformation newInstance = new PlayerInformation();
            CopyTo(newInstance);
            return newInstance;
        }
        
        /// <summary>
        /// Serializes the current instance to a writer
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // Each string is written after a 1 flag, with BinaryWriter's length prefix; null
            // writes only a 0, so null and empty strings stay distinct after a round trip.
            if ((_Name == null))
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                writer.Write(_Name);
            }
            if ((_ApiKey == null))
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                writer.Write(_ApiKey);
            }
            if ((_ICUser == null))
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                writer.Write(_ICUser);
            }
            if ((_Picture == null))
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                // Length and then the raw bytes, with no per-element flags. Example: a 3-byte
                // picture writes byte 1, int 3, then the 3 bytes.
                writer.Write(_Picture.Length);
                writer.Write(_Picture);
            }
            if ((_Service == null))
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                writer.Write(_Service);
            }
            // Slot has no flag and is always written last.
            writer.Write(_Slot);
        }
        
        /// <summary>
        /// Deserializes the current instance from a reader
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            if ((reader.ReadByte() != 0))
            {
                _Name = reader.ReadString();
            }
            if ((reader.ReadByte() != 0))
            {
                _ApiKey = reader.ReadString();
            }
            if ((reader.ReadByte() != 0))
            {
                _ICUser = reader.ReadString();
            }
            if ((reader.ReadByte() != 0))
            {
                int _PictureSize = reader.ReadInt32();
                // ReadBytes returns fewer bytes than requested if the stream ends early, so a
                // short stream gives a shorter picture here rather than an exception.
                _Picture = reader.ReadBytes(_PictureSize);
            }
            if ((reader.ReadByte() != 0))
            {
                _Service = reader.ReadString();
            }
            // Read last to match Serialize.
            _Slot = reader.ReadInt32();
            return this;
        }
    }
}
