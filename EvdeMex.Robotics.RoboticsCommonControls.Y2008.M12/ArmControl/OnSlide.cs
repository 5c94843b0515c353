namespace EvdeMex.Robotics.RoboticsCommonControls.ArmControl
{
    /// <summary>
    /// Data contract class OnSlide event operation with its Value of type Float32
    /// </summary>
    public class OnSlide
    {
        /// <summary>
        /// Set once in the constructor without any range check, so any float, including NaN or
        /// infinity, is kept.
        /// </summary>
        private float _value;
        /// <summary>
        /// Constructor
        /// </summary>
        public OnSlide(float value)
        {
            _value = value;
        }

        /// <summary>
        /// Float32 value of OnSlide event.
        /// </summary>
        public float Value
        {
            get { return _value; }
        }
    }
}
