/*
 * Holds the referee state that the Get operation returns: an array of Slot entries and the current
 * Match. CopyTo deep-copies both by calling Slot.CopyTo and Match.CopyTo on new instances, so a
 * clone shares no Slot, PlayerInformation, Match or Round objects with the original. Serialize
 * writes the slots block and then the match, each behind presence bytes and each delegating to the
 * nested type's Serialize. Deserialize reads the same sequence, so the nested types' formats must
 * stay in step with their readers.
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
    /// SumoRefereeState
    /// </summary>
    [XmlRoot(Namespace="http://www.robochamps.com/referee/2009/04/sumo.html", ElementName="SumoRefereeState")]
    [DataContract(Namespace="http://www.robochamps.com/referee/2009/04/sumo.html")]
    public class SumoRefereeState : IDssSerializable, ICloneable
    {
        
        public SumoRefereeState()
        {
        }
        
        /// <summary>
        /// Entries may be null; each one is flagged on the wire and kept null at its index.
        /// </summary>
        private Slot[] _Slots;
        [DataMember(Order=-1)]
        public Slot[] Slots
        {
            get
            {
                return _Slots;
            }
            set
            {
                _Slots = value;
            }
        }
        
        private Match _Match;
        [DataMember(Order=-1)]
        public Match Match
        {
            get
            {
                return _Match;
            }
            set
            {
                _Match = value;
            }
        }
        
        /// <summary>
        /// Copies the contents of the current object instance to the target object instance.
        /// </summary>
        /// <param name="target">The target object instance.</param>
        public virtual void CopyTo(IDssSerializable target)
        {
            SumoRefereeState targetTyped = (SumoRefereeState)target;
            {
                
                if (_Slots != null)
                {
                    int count = _Slots.Length;
                    Slot[] newArray = new Slot[count];
                    for (int ii = 0; ii < count; ii++)
                    {
                        Slot newArrayItem = null;
                        // A null slot stays null in the copy instead of being allocated.
                        if ((_Slots[ii] != null))
                        {
                            Slot newObjectValue = new Slot();
                            _Slots[ii].CopyTo(newObjectValue);
                            newArrayItem = newObjectValue;
                        }
                        newArray[ii] = newArrayItem;
                    }
                    targetTyped._Slots = newArray;
                }
            }
            {
                
                if ((_Match != null))
                {
                    // The match and its rounds go into new objects through Match.CopyTo.
                    Match newObjectValue = new Match();
                    _Match.CopyTo(newObjectValue);
                    targetTyped._Match = newObjectValue;
                }
            }
        }
        
        /// <summary>
        /// Clones the current instance.
        /// </summary>
        /// <returns>Cloned copy of the current instance.</returns>
        public virtual object Clone()
        {
            SumoRefereeState newInstance = new SumoRefereeState();
            CopyTo(newInstance);
            return newInstance;
        }
        
        /// <summary>
        /// Serializes the current instance to a writer
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            if ((_Slots == null))
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                // The int 1 comes before the count; Deserialize reads it into stateVersion.
                writer.Write(1);
                writer.Write(_Slots.Length);
                for (int ii = 0; ii < _Slots.Length; ii++)
                {
                    // Example: slots {s, null} write byte 1, ints 1 and 2, byte 1 followed by s's
                    // fields, then byte 0, and after that the match flag.
                    if ((_Slots[ii] == null))
                    {
                        writer.Write((byte)0);
                    }
                    else
                    {
                        writer.Write((byte)1);
                        _Slots[ii].Serialize(writer);
                    }
                }
            }
            // The match is written after all slots, so a reader reaches it only after reading
            // every slot.
            if ((_Match == null))
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                _Match.Serialize(writer);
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
                int _SlotsSize = reader.ReadInt32();
                _Slots = new Slot[_SlotsSize];
                for (int ii = 0; (ii < _SlotsSize); ii++)
                {
                    if ((reader.ReadByte() != 0))
                    {
                        _Slots[ii] = ((Slot)(new Slot().Deserialize(reader)));
                    }
                }
            }
            if ((reader.ReadByte() != 0))
            {
                // A new Match reads its own fields, ending with the two times, before this method
                // returns.
                _Match = ((Match)(new Match().Deserialize(reader)));
            }
            return this;
        }
    }
}
