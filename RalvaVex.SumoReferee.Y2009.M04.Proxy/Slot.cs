/*
 * Describes one slot: its number, an entity name, robot and camera service strings, and the
 * PlayerInformation assigned to it. CopyTo shares the strings and gives the target a new
 * PlayerInformation filled by PlayerInformation.CopyTo, so the picture bytes are copied as well.
 * Serialize writes Number without a flag, then each string and the player behind presence bytes,
 * handing the player to its own Serialize. Deserialize reads the same order and builds a new
 * PlayerInformation when it finds a 1 flag.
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
    /// Slot
    /// </summary>
    [XmlRoot(Namespace="http://www.robochamps.com/referee/2009/04/sumo.html", ElementName="Slot")]
    [DataContract(Namespace="http://www.robochamps.com/referee/2009/04/sumo.html")]
    public class Slot : IDssSerializable, ICloneable
    {
        
        public Slot()
        {
        }
        
        private int _Number;
        [DataMember(Order=-1)]
        public int Number
        {
            get
            {
                return _Number;
            }
            set
            {
                _Number = value;
            }
        }
        
        private string _Entity;
        [DataMember(Order=-1)]
        public string Entity
        {
            get
            {
                return _Entity;
            }
            set
            {
                _Entity = value;
            }
        }
        
        private string _RobotService;
        [DataMember(Order=-1)]
        public string RobotService
        {
            get
            {
                return _RobotService;
            }
            set
            {
                _RobotService = value;
            }
        }
        
        private string _CameraService;
        [DataMember(Order=-1)]
        public string CameraService
        {
            get
            {
                return _CameraService;
            }
            set
            {
                _CameraService = value;
            }
        }
        
        /// <summary>
        /// Null when no player is set; that case is written as a single 0 byte.
        /// </summary>
        private PlayerInformation _Player;
        [DataMember(Order=-1)]
        public PlayerInformation Player
        {
            get
            {
                return _Player;
            }
            set
            {
                _Player = value;
            }
        }
        
        /// <summary>
        /// Copies the contents of the current object instance to the target object instance.
        /// </summary>
        /// <param name="target">The target object instance.</param>
        public virtual void CopyTo(IDssSerializable target)
        {
            Slot targetTyped = (Slot)target;
            // Value and string fields are shared directly, since strings are immutable.
            targetTyped._Number = _Number;
            targetTyped._Entity = _Entity;
            targetTyped._RobotService = _RobotService;
            targetTyped._CameraService = _CameraService;
            {
                
                if ((_Player != null))
                {
                    PlayerInformation newObjectValue = new PlayerInformation();
                    // A new PlayerInformation receives the copy, so the clone and this slot share
                    // neither the player object nor its picture array.
                    _Player.CopyTo(newObjectValue);
                    targetTyped._Player = newObjectValue;
                }
            }
        }
        
        /// <summary>
        /// Clones the current instance.
        /// </summary>
        /// <returns>Cloned copy of the current instance.</returns>
        public virtual object Clone()
        {
            Slot newInstance = new Slot();
            CopyTo(newInstance);
            return newInstance;
        }
        
        /// <summary>
        /// Serializes the current instance to a writer
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // Number leads the stream with no flag, so Deserialize reads an int first.
            writer.Write(_Number);
            // Strings are flagged: null writes 0, otherwise 1 and then the length-prefixed string.
            // Example: Entity "x" writes byte 1 and then the string.
            if ((_Entity == null))
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                writer.Write(_Entity);
            }
            if ((_RobotService == null))
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                writer.Write(_RobotService);
            }
            if ((_CameraService == null))
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                writer.Write(_CameraService);
            }
            if ((_Player == null))
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                // The player's fields follow inline, so a reader must consume all of them before
                // anything written after this slot.
                _Player.Serialize(writer);
            }
        }
        
        /// <summary>
        /// Deserializes the current instance from a reader
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            _Number = reader.ReadInt32();
            if ((reader.ReadByte() != 0))
            {
                _Entity = reader.ReadString();
            }
            if ((reader.ReadByte() != 0))
            {
                _RobotService = reader.ReadString();
            }
            if ((reader.ReadByte() != 0))
            {
                _CameraService = reader.ReadString();
            }
            if ((reader.ReadByte() != 0))
            {
                // Reads the nested player in the PlayerInformation format, which ends with its
                // Slot int.
                _Player = ((PlayerInformation)(new PlayerInformation().Deserialize(reader)));
            }
            return this;
        }
    }
}
