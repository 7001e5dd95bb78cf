namespace NS_Battle
{
    /// <summary>
    /// The animator state a controller last crossfaded to (state name, fade time, layer and start
    /// time), kept so a clip that finishes loading can be played and body modules can follow.
    /// </summary>
    public struct AnimationInfo
    {
        public string stateName;
        public float transitionDuration;
        public int layer;
        public float normalizedTime;
    }
}
