/*
 * Records one round: its number, its duration as a long, and an array of winner values. CopyTo
 * gives the target its own winners array through Buffer.BlockCopy, and Clone runs it on a new
 * Round. Serialize writes Number, Duration and then the flagged winners block, and Deserialize
 * reads them in that order. Match and RoundBaseRequest embed this format in their own streams, so
 * a change here changes theirs too.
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
    /// Round
    /// </summary>
    [XmlRoot(Namespace="http://www.robochamps.com/referee/2009/04/sumo.html", ElementName="Round")]
    [DataContract(Namespace="http://www.robochamps.com/referee/2009/04/sumo.html")]
    public class Round : IDssSerializable, ICloneable
    {
        
        public Round()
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
        
        /// <summary>
        /// 64-bit value, written as 8 bytes and read back with ReadInt64; the code gives it no
        /// unit.
        /// </summary>
        private long _Duration;
        [DataMember(Order=-1)]
        public long Duration
        {
            get
            {
                return _Duration;
            }
            set
            {
                _Duration = value;
            }
        }
        
        private int[] _Winners;
        [DataMember(Order=-1)]
        public int[] Winners
        {
            get
            {
                return _Winners;
            }
            set
            {
                _Winners = value;
            }
        }
        
        /// <summary>
        /// Copies the contents of the current object instance to the target object instance.
        /// </summary>
        /// <param name="target">The target object instance.</param>
        public virtual void CopyTo(IDssSerializable target)
        {
            Round targetTyped = (Round)target;
            targetTyped._Number = _Number;
            targetTyped._Duration = _Duration;
            {
                
                if ((_Winners != null))
                {
                    int count = _Winners.Length;
                    int[] newArray = new int[count];
                    // ByteLength counts bytes: four winners give 16, which covers the whole int
                    // array.
                    System.Buffer.BlockCopy(_Winners, 0, newArray, 0, System.Buffer.ByteLength(_Winners));
                    targetTyped._Winners = newArray;
                }
            }
        }
        
        /// <summary>
        /// Clones the current instance.
        /// </summary>
        /// <returns>Cloned copy of the current instance.</returns>
        public virtual object Clone()
        {
            Round newInstance = new Round();
            CopyTo(newInstance);
            return newInstance;
        }
        
        /// <summary>
        /// Serializes the current instance to a writer
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            writer.Write(_Number);
            writer.Write(_Duration);
            if ((_Winners == null))
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                // Written between the presence byte and the count; Deserialize reads it into
                // stateVersion.
                writer.Write(1);
                writer.Write(_Winners.Length);
                // Elements are plain ints with no per-item flags. Example: Number 1, Duration 10
                // and winners {0} write 4 + 8 + 1 + 4 + 4 + 4 = 25 bytes.
                for (int ii = 0; ii < _Winners.Length; ii++)
                {
                    writer.Write(_Winners[ii]);
                }
            }
        }
        
        /// <summary>
        /// Deserializes the current instance from a reader
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            _Number = reader.ReadInt32();
            _Duration = reader.ReadInt64();
            // On a 0 flag _Winners is not assigned, so a freshly constructed Round keeps null.
            if ((reader.ReadByte() != 0))
            {
                int stateVersion = reader.ReadInt32();
                int _WinnersSize = reader.ReadInt32();
                _Winners = new int[_WinnersSize];
                for (int ii = 0; (ii < _WinnersSize); ii++)
                {
                    _Winners[ii] = reader.ReadInt32();
                }
            }
            return this;
        }
    }
}
