/*
 * Describes one match: the current round number, an array of Round objects, a qualification flag,
 * and start and end times. CopyTo makes a deep copy by giving each non-null round its own Round
 * through Round.CopyTo, and Clone applies it to a fresh Match. Serialize writes the fields in
 * declaration order, nesting each round's own Serialize call behind a presence byte. Deserialize
 * reads them back in exactly that order, so adding or moving a field means changing both methods
 * together.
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
    /// Match
    /// </summary>
    [DataContract(Namespace="http://www.robochamps.com/referee/2009/04/sumo.html")]
    [XmlRoot(Namespace="http://www.robochamps.com/referee/2009/04/sumo.html", ElementName="Match")]
    public class Match : IDssSerializable, ICloneable
    {
        
        public Match()
        {
        }
        
        /// <summary>
        /// Plain int written first, with no presence byte.
        /// </summary>
        private int _CurrentRound;
        [DataMember(Order=-1)]
        public int CurrentRound
        {
            get
            {
                return _CurrentRound;
            }
            set
            {
                _CurrentRound = value;
            }
        }
        
        /// <summary>
        /// Elements may be null; such gaps are kept at the same index through copying and through
        /// the wire format.
        /// </summary>
        private Round[] _Rounds;
        [DataMember(Order=-1)]
        public Round[] Rounds
        {
            get
            {
                return _Rounds;
            }
            set
            {
                _Rounds = value;
            }
        }
        
        private bool _Qualification;
        [DataMember(Order=-1)]
        public bool Qualification
        {
            get
            {
                return _Qualification;
            }
            set
            {
                _Qualification = value;
            }
        }
        
        private DateTime _StartTime;
        [DataMember(Order=-1)]
        public DateTime StartTime
        {
            get
            {
                return _StartTime;
            }
            set
            {
                _StartTime = value;
            }
        }
        
        private DateTime _EndTime;
        [DataMember(Order=-1)]
        public DateTime EndTime
        {
            get
            {
                return _EndTime;
            }
            set
            {
                _EndTime = value;
            }
        }
        
        /// <summary>
        /// Copies the contents of the current object instance to the target object instance.
        /// </summary>
        /// <param name="target">The target object instance.</param>
        public virtual void CopyTo(IDssSerializable target)
        {
            // Value fields are assigned directly; only the Rounds array needs new allocation.
            Match targetTyped = (Match)target;
            targetTyped._CurrentRound = _CurrentRound;
            {
                
                if (_Rounds != null)
                {
                    int count = _Rounds.Length;
                    Round[] newArray = new Round[count];
                    for (int ii = 0; ii < count; ii++)
                    {
                        // Stays null when the source element is null, so a gap stays at the same
                        // index in the copy.
                        Round newArrayItem = null;
                        if ((_Rounds[ii] != null))
                        {
                            Round newObjectValue = new Round();
                            // Each round is copied into a new Round, so edits to the clone's
                            // rounds do not reach this match.
                            _Rounds[ii].CopyTo(newObjectValue);
                            newArrayItem = newObjectValue;
                        }
                        newArray[ii] = newArrayItem;
                    }
                    targetTyped._Rounds = newArray;
                }
            }
            targetTyped._Qualification = _Qualification;
            // DateTime is a value type, so assignment copies it.
            targetTyped._StartTime = _StartTime;
            targetTyped._EndTime = _EndTime;
        }
        
        /// <summary>
        /// Clones the current instance.
        /// </summary>
        /// <returns>Cloned copy of the current instance.</returns>
        public virtual object Clone()
        {
            Match newInstance = new Match();
            CopyTo(newInstance);
            return newInstance;
        }
        
        /// <summary>
        /// Serializes the current instance to a writer
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            writer.Write(_CurrentRound);
            if ((_Rounds == null))
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                // Writes the int 1 between the presence byte and the length; Deserialize reads it
                // into stateVersion.
                writer.Write(1);
                writer.Write(_Rounds.Length);
                for (int ii = 0; ii < _Rounds.Length; ii++)
                {
                    // Each element gets its own presence byte. Example: rounds {r, null} write
                    // byte 1, ints 1 and 2, then byte 1 followed by r's bytes, then byte 0.
                    if ((_Rounds[ii] == null))
                    {
                        writer.Write((byte)0);
                    }
                    else
                    {
                        writer.Write((byte)1);
                        _Rounds[ii].Serialize(writer);
                    }
                }
            }
            writer.Write(_Qualification);
            // The times go through the DSS BinarySerializationHelper, so Deserialize must use the
            // matching DeserializeDateTime in the same order.
            Microsoft.Dss.Services.Serializer.BinarySerializationHelper.SerializeDateTime(_StartTime, writer);
            Microsoft.Dss.Services.Serializer.BinarySerializationHelper.SerializeDateTime(_EndTime, writer);
        }
        
        /// <summary>
        /// Deserializes the current instance from a reader
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            _CurrentRound = reader.ReadInt32();
            if ((reader.ReadByte() != 0))
            {
                int stateVersion = reader.ReadInt32();
                int _RoundsSize = reader.ReadInt32();
                _Rounds = new Round[_RoundsSize];
                for (int ii = 0; (ii < _RoundsSize); ii++)
                {
                    // An element flagged 0 is skipped, leaving null in the newly allocated array.
                    if ((reader.ReadByte() != 0))
                    {
                        _Rounds[ii] = ((Round)(new Round().Deserialize(reader)));
                    }
                }
            }
            // Read after the rounds block because Serialize writes the flag after it.
            _Qualification = reader.ReadBoolean();
            _StartTime = Microsoft.Dss.Services.Serializer.BinarySerializationHelper.DeserializeDateTime(reader);
            _EndTime = Microsoft.Dss.Services.Serializer.BinarySerializationHelper.DeserializeDateTime(reader);
            return this;
        }
    }
}
