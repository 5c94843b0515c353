using Microsoft.Robotics.PhysicalModel;

namespace EvdeMex.Robotics.Reconstruction.Particles
{
    // "structure" containing all the properties of a  particule
    struct ParticleSettings
    {
        public string _texture; //--> texture of the particule
        public string _fxFile; //file .fx used to render the particules

        /// <summary>
        /// X is used as the minimum and Y as the maximum.
        /// </summary>
        public Vector2 _pSizeInterval; // tell the size of the particule
        public Vector4 _pColorIntervalMin; // we send a color, which is the minimum of the variation between the particles
        public Vector4 _pColorIntervalMax; // we send a color, which is the maximum of the variation between the particles

        public Vector3 _pPositionVariationIntervalMin; // where are the particules going (relatively to the source) - for the minimum
        public Vector3 _pPositionVariationIntervalMax; // where are the particules going (relatively to the source) - for the maximum

        public Vector2 _pLifeInterval; // time of life of the particules
        public Vector2 _pScaleInterval; // scale of the particule

        public float _pEmissionRadius; // radius of the emmission

        public Vector3 _pAffectorIntervalMin; // force given to the particule - for the minimum
        public Vector3 _pAffectorIntervalMax;

        /// <summary>
        /// A struct constructor must assign every field, so each one gets a default here.
        /// </summary>
        public ParticleSettings(string texture)
        {
            _texture = texture;
            _fxFile = "Particles(default).fx";
            _pSizeInterval = new Vector2(0.1f,0.2f);
            _pLifeInterval = new Vector2(2f, 3f);
            _pColorIntervalMin = new Vector4(0.001f, 0.0f, 0.001f, 0.0f);
            _pColorIntervalMax = new Vector4(0.005f, 0.0f, 0.005f, 0.0f);
            // Y runs from +0.01 to 0.05, so vertical variation is always positive, while X and Z
            // are symmetric around zero.
            _pPositionVariationIntervalMin = new Vector3(-0.01f, +0.01f, -0.01f);
            _pPositionVariationIntervalMax = new Vector3(0.01f, 0.05f, 0.01f);
            _pScaleInterval = new Vector2();
            _pEmissionRadius = 0;
            // Min and max are both zero, so NextFloat yields zero force on every axis.
            _pAffectorIntervalMin = new Vector3();
            _pAffectorIntervalMax = new Vector3();
        }
    }
}
