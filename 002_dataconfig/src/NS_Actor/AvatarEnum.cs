namespace NS_Actor
{
    // Avatar parts and the bones they hang on. E_Bone values are EnumBone values (bone indexes of
    // AvatarUtils.ms_boneName), since AvatarData casts them to EnumBone.
    public class AvatarEnum
    {
        // E_Part values are ChangeEquipEnum part numbers: the game passes a profession state's
        // weapon point (ChangeEquipEnum) where these are compared, and ChangePart_Impl's cases (body 2,
        // hair 7, face 9, waist 10, wing 13; weapons 1, 3, 5, 6, 8, 11, 14, 15, 16) take them. The mark
        // (双环), hand gun (双手) and the JW weapons stand at their ChangeEquipEnum names; E_Weapon2
        // (left hand), E_WeaponQL (both waists), E_Shield (back) and E_HandCard (root) were chosen
        // from the weapon numbers left.
        public enum E_Part
        {
            E_Body = ChangeEquipEnum.Body,
            E_Hair = ChangeEquipEnum.Hair,
            E_Face = ChangeEquipEnum.Face,
            E_Waist = ChangeEquipEnum.Waist,
            E_Wing = ChangeEquipEnum.Wing,
            E_Weapon = ChangeEquipEnum.Hand_R,
            E_Weapon2 = ChangeEquipEnum.Hand_L,
            E_WeaponJW = ChangeEquipEnum.E_WeaponJW,
            E_WeaponJW2 = ChangeEquipEnum.E_WeaponJW2,
            E_WeaponQL = ChangeEquipEnum.Both_Waist,
            E_HandCard = ChangeEquipEnum.Root,
            E_HandGun = ChangeEquipEnum.Both_Hands,
            E_Mark = ChangeEquipEnum.Both_Forearms,
            E_Shield = ChangeEquipEnum.Back,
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
