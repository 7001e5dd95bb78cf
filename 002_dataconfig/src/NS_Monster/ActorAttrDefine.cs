namespace NS_Monster
{
    // Bounds of the attribute configuration keys (UIShenshou walks Base up to ActorAttrConf.ActorAttrMax).
    public static class ActorAttrDefine
    {
        public const uint Base = (uint)NS_Actor.Native_ActorAttr.ATTR_NONE + 1;
    }
}
