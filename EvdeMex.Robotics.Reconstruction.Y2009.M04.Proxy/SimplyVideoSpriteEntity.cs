/*
 * Defines DSS proxy types for simulated entities so their state can be cloned and sent between
 * services as XML or binary data. Four of the classes add no fields of their own, so each of their
 * copy, clone and binary methods only defers to its base class. SimplyTerrainEntity adds one
 * string, which it copies in CopyTo and writes after the base data as a presence byte followed by
 * the text. Each Serialize and its Deserialize must handle the same fields in the same order, or a
 * reader falls out of step with the stream. The Contract class supplies the namespace shared by
 * every data contract and XML root.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Robotics.Simulation.Proxy;
using Microsoft.Robotics.Simulation.Engine.Proxy;

using VisualEntityProxy = Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity;


namespace EvdeMex.Robotics.Reconstruction.Entities.Proxy
{
	[DataContract(Namespace = Contract.Identifier)]
    [XmlRoot(Namespace = Contract.Identifier, ElementName = "SimplyVideoSpriteEntity")]
    public class SimplyVideoSpriteEntity : SpriteEntity, IDssSerializable, ICloneable {

		#region Constructors

		public SimplyVideoSpriteEntity()
		: base() { }

        /// <summary>
        /// The base copies the inherited state first; the cast then throws InvalidCastException if
        /// the target is another type, even though the base copy has already run.
        /// </summary>
        public override void CopyTo(IDssSerializable target)
        {
            base.CopyTo(target);
            // no visible properties for this class
            SimplyVideoSpriteEntity e = (SimplyVideoSpriteEntity)target;
        }

        /// <summary>
        /// A new instance is filled through CopyTo, so the clone holds exactly the state that
        /// CopyTo copies.
        /// </summary>
        public override object Clone()
        {
            SimplyVideoSpriteEntity dst = new SimplyVideoSpriteEntity();
            this.CopyTo(dst);
            return dst;
        }

        /// <summary>
        /// No bytes are added here, so Deserialize must read nothing after the base data.
        /// </summary>
        public override void Serialize(System.IO.BinaryWriter writer)
        {            
            base.Serialize(writer);
        }

        /// <summary>
        /// Returns this instance, filled in place, rather than a new object.
        /// </summary>
        public override object Deserialize(System.IO.BinaryReader reader)
        {
            base.Deserialize(reader);         

            return this;
        }
        #endregion
	}
    [DataContract(Namespace = Contract.Identifier)]
    [XmlRoot(Namespace = Contract.Identifier, ElementName = "LavaHeightFieldEntity")]
    public class LavaHeightFieldEntity : SimplyHeightFieldEntity, IDssSerializable, ICloneable
    {
		#region Constructors

		public LavaHeightFieldEntity()
			: base()
		{
        }

        /// <summary>
        /// As with the sprite type, only base state is copied, and a target of another type makes
        /// the cast throw after that copy.
        /// </summary>
        public override void CopyTo(IDssSerializable target)
        {
            base.CopyTo(target);
            // no visible properties for this class
            LavaHeightFieldEntity e = (LavaHeightFieldEntity)target;
        }

        public override object Clone()
        {
            LavaHeightFieldEntity dst = new LavaHeightFieldEntity();
            this.CopyTo(dst);
            return dst;
        }

        public override void Serialize(System.IO.BinaryWriter writer)
        {
            base.Serialize(writer);
        }

        public override object Deserialize(System.IO.BinaryReader reader)
        {
            base.Deserialize(reader);            

            return this;
        }
        #endregion
	}

    [DataContract(Namespace = Contract.Identifier)]
    [XmlRoot(Namespace = Contract.Identifier, ElementName = "SimplyWaterEntity")]
    public class SimplyWaterEntity : SimplySingleShapeEntity, IDssSerializable, ICloneable
    {
		#region Constructors

		public SimplyWaterEntity()
			: base()
		{
        }

        public override void CopyTo(IDssSerializable target)
        {
            base.CopyTo(target);
            // no visible properties for this class
            SimplyWaterEntity e = (SimplyWaterEntity)target;
        }

        public override object Clone()
        {
            SimplyWaterEntity dst = new SimplyWaterEntity();
            this.CopyTo(dst);
            return dst;
        }

        /// <summary>
        /// Binary form is just the base form; any field added to this class must be written here
        /// and read back in Deserialize in the same order.
        /// </summary>
        public override void Serialize(System.IO.BinaryWriter writer)
        {
            base.Serialize(writer);
          
        }

        public override object Deserialize(System.IO.BinaryReader reader)
        {
            base.Deserialize(reader);            

            return this;
        }

        #endregion
    }

    [DataContract(Namespace = Contract.Identifier)]
    [XmlRoot(Namespace = Contract.Identifier, ElementName = "WaterHeightFieldEntity")]
    public class WaterHeightFieldEntity : SimplyHeightFieldEntity, IDssSerializable, ICloneable
    {
		#region Constructors

		public WaterHeightFieldEntity()
			: base()
		{
        }

        public override void CopyTo(IDssSerializable target)
        {
            base.CopyTo(target);
            // no visible properties for this class
            WaterHeightFieldEntity e = (WaterHeightFieldEntity)target;
        }

        public override object Clone()
        {
            WaterHeightFieldEntity dst = new WaterHeightFieldEntity();
            this.CopyTo(dst);
            return dst;
        }

        public override void Serialize(System.IO.BinaryWriter writer)
        {
            base.Serialize(writer);
        }

        public override object Deserialize(System.IO.BinaryReader reader)
        {
            base.Deserialize(reader);            

            return this;
        }
        #endregion
	}

    /// <summary>
    /// Adds a terrain data filename to the visual entity and carries it through copying, cloning
    /// and binary transfer.
    /// </summary>
    [DataContract(Namespace = Contract.Identifier)]
    [XmlRoot(Namespace = Contract.Identifier, ElementName = "SimplyTerrainEntity")]
    public class SimplyTerrainEntity : VisualEntityProxy, IDssSerializable, ICloneable
    {
		#region Constructors

		public SimplyTerrainEntity()
			: base()
		{
		}
		#endregion

		#region Public Properties
        // Terrain filename
        [DataMember, Description("Terrain data filename.")]
        public string TerrainFileName //DataMember has ReadWrite access
        {
            get { return _TerrainFileName; }
            set { _TerrainFileName = value; }
        }
		#endregion

		#region Internal Variables		
        private string _TerrainFileName; // private field of the above property
	    #endregion

        public override void CopyTo(IDssSerializable target)
        {
            base.CopyTo(target);
            SimplyTerrainEntity e = (SimplyTerrainEntity)target;
            // Strings are immutable, so sharing the reference between source and copy is enough.
            e._TerrainFileName = this._TerrainFileName;
        }

        public override object Clone()
        {
            SimplyTerrainEntity dst = new SimplyTerrainEntity();
            this.CopyTo(dst);
            return dst;
        }

        public override void Serialize(System.IO.BinaryWriter writer)
        {            
            // Base data comes first, so Deserialize must read the base data before the flag byte.
            base.Serialize(writer);          
            // A flag byte marks whether a name follows: null is written as the single byte 0,
            // while "a.bmp" becomes byte 1, then BinaryWriter's length prefix 5, then the five
            // characters.
            if (_TerrainFileName == null)
            {
                writer.Write((byte)0);
                return;
            }

            writer.Write((byte)1);
		    writer.Write(_TerrainFileName);
        }

        public override object Deserialize(System.IO.BinaryReader reader)
        {
            base.Deserialize(reader);            

			// Any nonzero flag means a name follows; on 0 the field keeps whatever value it
			// already had instead of being set to null.
			if (reader.ReadByte() != 0)
			{
                _TerrainFileName = reader.ReadString();
			}
            return this;
        }
    }

    /// <summary>
    /// Holds the namespace used by every DataContract and XmlRoot attribute above; IncludeInSchema
    /// = false leaves this class out of generated XML schema.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false)]
    public class Contract
    {
        /// <summary>
        /// The Dss Service Namespace
        /// </summary>
        public const string Identifier = "http://www.evdemex.net/robotics/2009/04/reconstruction/entities.html";
    }
}
