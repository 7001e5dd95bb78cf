namespace NS_Actor
{
    // Bones/hang points of an actor model; the value indexes AvatarUtils.ms_boneName.
    public enum EnumBone
    {
        eInvalidBoneId = -1,    // no hang point (callers fall back to the root position)
        eNone,
        eRoot,
        eBack_R001,
        eE_top,
        eHand_R,
        eHand_L,
        ePoint001,
        ePoint002,
        eWeapon,
        eFoot,
        eForearm_R,
        eForearm_L,
        eFoot_L,
        eBipSpine1,
        eBipSpine,
        eWaist_L,
        eWaist_R,
        eBody,
        eFace,
        eHair,
        eHeadwear,
        eBip001_Prop1,
        eBip001_Prop2,
        eWing,
        ePoint005,
        ePoint006,
        ePoint007,
        ePoint008,
        ePoint009,
        ePoint010,
        eWaist,
        eBip001_Head,
        eMax,
    }
}
