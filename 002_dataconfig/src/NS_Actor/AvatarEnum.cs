namespace NS_Actor
{
    // Avatar parts and the bones they hang on. E_Bone values are EnumBone values (bone indexes of
    // AvatarUtils.ms_boneName), since AvatarData casts them to EnumBone.
    public class AvatarEnum
    {
        public enum E_Part
        {
            E_Body,
            E_Hair,
            E_Face,
            E_Waist,
            E_Wing,
            E_Weapon,
            E_Weapon2,
            E_WeaponJW,
            E_WeaponJW2,
            E_WeaponQL,
            E_HandCard,
            E_HandGun,
            E_Mark,
            E_Shield,
        }

        public enum E_Bone
        {
            E_ROOT = EnumBone.eRoot,
            E_HorseBack = EnumBone.eBack_R001,
            E_HandRight = EnumBone.eHand_R,
            E_HandLeft = EnumBone.eHand_L,
            E_Weapon = EnumBone.eWeapon,
            E_FootRight = EnumBone.eFoot,
            E_ForearmRight = EnumBone.eForearm_R,
            E_ForearmLeft = EnumBone.eForearm_L,
            E_LWaist = EnumBone.eWaist_L,
            E_RWaist = EnumBone.eWaist_R,
            E_Body = EnumBone.eBody,
            E_Face = EnumBone.eFace,
            E_Hair = EnumBone.eHair,
            E_Wing = EnumBone.eWing,
            E_WeaponJW2 = EnumBone.ePoint009,
            E_Waist = EnumBone.eWaist,
        }
    }
}
